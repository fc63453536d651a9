/*
 * Background image size classes for auto, cover and contain, first without a breakpoint and then
 * for sm, md, lg, xl and xxl, with the breakpoint inserted into the class name, as LgCover maps to
 * bgi-size-lg-cover.
 */
using System.ComponentModel;

namespace Gallelin.Enums
{
    public enum BackgroundImageSize
    {
        [Description("bgi-size-auto")]
        Auto,
        [Description("bgi-size-cover")]
        Cover,
        [Description("bgi-size-contain")]
        Contain,

        [Description("bgi-size-sm-auto")]
        SmAuto,
        [Description("bgi-size-sm-cover")]
        SmCover,
        [Description("bgi-size-sm-contain")]
        SmContain,

        [Description("bgi-size-md-auto")]
        MdAuto,
        [Description("bgi-size-md-cover")]
        MdCover,
        [Description("bgi-size-md-contain")]
        MdContain,

        [Description("bgi-size-lg-auto")]
        LgAuto,
        [Description("bgi-size-lg-cover")]
        LgCover,
        [Description("bgi-size-lg-contain")]
        LgContain,

        [Description("bgi-size-xl-auto")]
        XlAuto,
        [Description("bgi-size-xl-cover")]
        XlCover,
        [Description("bgi-size-xl-contain")]
        XlContain,

        /// <summary>
        /// Unlike the align enums, this one includes an xxl group; XxlContain, the last member, has
        /// value 17.
        /// </summary>
        [Description("bgi-size-xxl-auto")]
        XxlAuto,
        [Description("bgi-size-xxl-cover")]
        XxlCover,
        [Description("bgi-size-xxl-contain")]
        XxlContain

    }
}
