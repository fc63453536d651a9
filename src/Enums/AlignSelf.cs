/*
 * Options for the align-self utility, one per alignment and breakpoint, with the class name in
 * each Description, as SmEnd maps to align-self-sm-end. Order and grouping match AlignItems and
 * AlignContent, so a member at a given position has the same numeric value in all three.
 */
using System.ComponentModel;

namespace Gallelin.Enums
{
    public enum AlignSelf
    {
        [Description("align-self-start")]
        Start,
        [Description("align-self-end")]
        End,
        [Description("align-self-center")]
        Center,
        [Description("align-self-baseline")]
        Baseline,
        [Description("align-self-stretch")]
        Stretch,

        [Description("align-self-sm-start")]
        SmStart,
        [Description("align-self-sm-end")]
        SmEnd,
        [Description("align-self-sm-center")]
        SmCenter,
        [Description("align-self-sm-baseline")]
        SmBaseline,
        [Description("align-self-sm-stretch")]
        SmStretch,

        /// <summary>
        /// The Md group begins at value 10, and MdStretch is 14.
        /// </summary>
        [Description("align-self-md-start")]
        MdStart,
        [Description("align-self-md-end")]
        MdEnd,
        [Description("align-self-md-center")]
        MdCenter,
        [Description("align-self-md-baseline")]
        MdBaseline,
        [Description("align-self-md-stretch")]
        MdStretch,

        [Description("align-self-lg-start")]
        LgStart,
        [Description("align-self-lg-end")]
        LgEnd,
        [Description("align-self-lg-center")]
        LgCenter,
        [Description("align-self-lg-baseline")]
        LgBaseline,
        [Description("align-self-lg-stretch")]
        LgStretch,

        /// <summary>
        /// The Xl group holds values 20 through 24.
        /// </summary>
        [Description("align-self-xl-start")]
        XlStart,
        [Description("align-self-xl-end")]
        XlEnd,
        [Description("align-self-xl-center")]
        XlCenter,
        [Description("align-self-xl-baseline")]
        XlBaseline,
        [Description("align-self-xl-stretch")]
        XlStretch
    }
}
