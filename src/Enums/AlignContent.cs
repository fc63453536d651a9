/*
 * Values for the align-content utility, each Description holding the CSS class name to emit. The
 * members form five groups of five: one without a breakpoint, then Sm, Md, Lg and Xl, whose class
 * names insert the breakpoint, as MdCenter maps to align-content-md-center.
 */
using System.ComponentModel;

namespace Gallelin.Enums
{
    public enum AlignContent
    {
        [Description("align-content-start")]
        Start,
        [Description("align-content-end")]
        End,
        [Description("align-content-center")]
        Center,
        [Description("align-content-baseline")]
        Baseline,
        [Description("align-content-stretch")]
        Stretch,

        /// <summary>
        /// Numeric values follow declaration order, so Start is 0 and SmStart is 5; inserting a
        /// member shifts every later value.
        /// </summary>
        [Description("align-content-sm-start")]
        SmStart,
        [Description("align-content-sm-end")]
        SmEnd,
        [Description("align-content-sm-center")]
        SmCenter,
        [Description("align-content-sm-baseline")]
        SmBaseline,
        [Description("align-content-sm-stretch")]
        SmStretch,

        [Description("align-content-md-start")]
        MdStart,
        [Description("align-content-md-end")]
        MdEnd,
        [Description("align-content-md-center")]
        MdCenter,
        [Description("align-content-md-baseline")]
        MdBaseline,
        [Description("align-content-md-stretch")]
        MdStretch,

        [Description("align-content-lg-start")]
        LgStart,
        [Description("align-content-lg-end")]
        LgEnd,
        [Description("align-content-lg-center")]
        LgCenter,
        [Description("align-content-lg-baseline")]
        LgBaseline,
        [Description("align-content-lg-stretch")]
        LgStretch,

        [Description("align-content-xl-start")]
        XlStart,
        [Description("align-content-xl-end")]
        XlEnd,
        [Description("align-content-xl-center")]
        XlCenter,
        [Description("align-content-xl-baseline")]
        XlBaseline,
        /// <summary>
        /// XlStretch, value 24, ends the list; no Xxl group is declared.
        /// </summary>
        [Description("align-content-xl-stretch")]
        XlStretch
    }
}
