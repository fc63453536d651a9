/*
 * Options for the align-items utility; reading a member's Description yields its class, as
 * LgBaseline gives align-items-lg-baseline. The five alignments repeat for no breakpoint and then
 * for sm, md, lg and xl, in the same order in every group.
 */
using System.ComponentModel;

namespace Gallelin.Enums
{
    public enum AlignItems
    {
        [Description("align-items-start")]
        Start,
        [Description("align-items-end")]
        End,
        [Description("align-items-center")]
        Center,
        [Description("align-items-baseline")]
        Baseline,
        [Description("align-items-stretch")]
        Stretch,

        /// <summary>
        /// From here each group of five adds a breakpoint; because values run by position, SmStart
        /// is 5, MdStart 10, LgStart 15 and XlStart 20.
        /// </summary>
        [Description("align-items-sm-start")]
        SmStart,
        [Description("align-items-sm-end")]
        SmEnd,
        [Description("align-items-sm-center")]
        SmCenter,
        [Description("align-items-sm-baseline")]
        SmBaseline,
        [Description("align-items-sm-stretch")]
        SmStretch,

        [Description("align-items-md-start")]
        MdStart,
        [Description("align-items-md-end")]
        MdEnd,
        [Description("align-items-md-center")]
        MdCenter,
        [Description("align-items-md-baseline")]
        MdBaseline,
        [Description("align-items-md-stretch")]
        MdStretch,

        [Description("align-items-lg-start")]
        LgStart,
        [Description("align-items-lg-end")]
        LgEnd,
        [Description("align-items-lg-center")]
        LgCenter,
        [Description("align-items-lg-baseline")]
        LgBaseline,
        [Description("align-items-lg-stretch")]
        LgStretch,

        [Description("align-items-xl-start")]
        XlStart,
        [Description("align-items-xl-end")]
        XlEnd,
        [Description("align-items-xl-center")]
        XlCenter,
        [Description("align-items-xl-baseline")]
        XlBaseline,
        /// <summary>
        /// Last member, with value 24; there is no xxl group.
        /// </summary>
        [Description("align-items-xl-stretch")]
        XlStretch
    }
}
