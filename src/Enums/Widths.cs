/*
 * Maps layout choices to CSS utility class names through the DescriptionAttribute text on three
 * int-backed enums: maximum width, minimum width and stacking order. A member's integer is its
 * position in the list, not the size it stands for, so any stored or sent value is an index whose
 * meaning depends on member order. WidthMax and WidthMin list the same sizes at the same integers,
 * and ZIndex is a separate short set. Zero is Unset or ZIndex0 in every enum, which is also what
 * an unassigned field of these types holds.
 */
using System.ComponentModel;

namespace Gallelin.Enums
{
    #region Class Enum
    /// <summary>
    /// Maximum-width classes: four percentages, then pixel sizes. Values run from 0 to 59 with no
    /// gaps, so a size inserted in the middle would renumber every later member and change what
    /// stored integers mean, while appending after PX1000 keeps existing numbers.
    /// </summary>
    public enum WidthMax : int
    {
        /// <summary>
        /// Unset is 0, so default(WidthMax) yields the class mw-unset.
        /// </summary>
        [Description("mw-unset")]
        Unset = 0,
        [Description("mw-auto")]
        Auto = 1,
        /// <summary>
        /// Percentages occupy 2 to 5, from Percent_25 = 2 to Percent_100 = 5, so the number is not
        /// the percent.
        /// </summary>
        [Description("mw-25")]
        Percent_25 = 2,
        [Description("mw-50")]
        Percent_50 = 3,
        [Description("mw-75")]
        Percent_75 = 4,
        [Description("mw-100")]
        Percent_100 = 5,
        /// <summary>
        /// Pixel sizes start at 6, and from here a member's number is unrelated to its pixel count;
        /// for example, PX100 = 33 gives mw-100px.
        /// </summary>
        [Description("mw-1px")]
        PX1 = 6,
        [Description("mw-2px")]
        PX2 = 7,
        [Description("mw-3px")]
        PX3 = 8,
        [Description("mw-4px")]
        PX4 = 9,
        [Description("mw-5px")]
        PX5 = 10,
        [Description("mw-6px")]
        PX6 = 11,
        [Description("mw-7px")]
        PX7 = 12,
        [Description("mw-8px")]
        PX8 = 13,
        [Description("mw-9px")]
        PX9 = 14,
        /// <summary>
        /// The steps run from 1 to 10 px by one, then from 15 to 100 px by five.
        /// </summary>
        [Description("mw-10px")]
        PX10 = 15,
        [Description("mw-15px")]
        PX15 = 16,
        [Description("mw-20px")]
        PX20 = 17,
        [Description("mw-25px")]
        PX25 = 18,
        [Description("mw-30px")]
        PX30 = 19,
        [Description("mw-35px")]
        PX35 = 20,
        [Description("mw-40px")]
        PX40 = 21,
        [Description("mw-45px")]
        PX45 = 22,
        [Description("mw-50px")]
        PX50 = 23,
        [Description("mw-55px")]
        PX55 = 24,
        [Description("mw-60px")]
        PX60 = 25,
        [Description("mw-65px")]
        PX65 = 26,
        [Description("mw-70px")]
        PX70 = 27,
        [Description("mw-75px")]
        PX75 = 28,
        [Description("mw-80px")]
        PX80 = 29,
        [Description("mw-85px")]
        PX85 = 30,
        [Description("mw-90px")]
        PX90 = 31,
        [Description("mw-95px")]
        PX95 = 32,
        [Description("mw-100px")]
        PX100 = 33,
        /// <summary>
        /// From PX125 the steps widen: 125, 150, 170 and 200, then by 25 up to 500.
        /// </summary>
        [Description("mw-125px")]
        PX125 = 34,
        [Description("mw-150px")]
        PX150 = 35,
        [Description("mw-170px")]
        PX170 = 36,
        [Description("mw-200px")]
        PX200 = 37,
        [Description("mw-225px")]
        PX225 = 38,
        [Description("mw-250px")]
        PX250 = 39,
        [Description("mw-275px")]
        PX275 = 40,
        [Description("mw-300px")]
        PX300 = 41,
        [Description("mw-325px")]
        PX325 = 42,
        [Description("mw-350px")]
        PX350 = 43,
        [Description("mw-375px")]
        PX375 = 44,
        [Description("mw-400px")]
        PX400 = 45,
        [Description("mw-425px")]
        PX425 = 46,
        [Description("mw-450px")]
        PX450 = 47,
        [Description("mw-475px")]
        PX475 = 48,
        [Description("mw-500px")]
        PX500 = 49,
        /// <summary>
        /// From PX550 the steps are 50 px up to PX1000.
        /// </summary>
        [Description("mw-550px")]
        PX550 = 50,
        [Description("mw-600px")]
        PX600 = 51,
        [Description("mw-650px")]
        PX650 = 52,
        [Description("mw-700px")]
        PX700 = 53,
        [Description("mw-750px")]
        PX750 = 54,
        [Description("mw-800px")]
        PX800 = 55,
        [Description("mw-850px")]
        PX850 = 56,
        [Description("mw-900px")]
        PX900 = 57,
        [Description("mw-950px")]
        PX950 = 58,
        /// <summary>
        /// PX1000 = 59 is the last member, so 59 is the highest integer with a defined class.
        /// </summary>
        [Description("mw-1000px")]
        PX1000 = 59,
    }
    #endregion

    #region Class Enum
    /// <summary>
    /// Minimum-width counterpart of WidthMax with min-w- class names. Every member has the same
    /// name and integer as its WidthMax twin, so casting one enum to the other keeps the size; for
    /// example, (WidthMin)WidthMax.PX100 is PX100 = 33 and gives min-w-100px. Changing either list
    /// without the other breaks that match.
    /// </summary>
    public enum WidthMin : int
    {
        [Description("min-w-unset")]
        Unset = 0,
        [Description("min-w-auto")]
        Auto = 1,
        [Description("min-w-25")]
        Percent_25 = 2,
        [Description("min-w-50")]
        Percent_50 = 3,
        [Description("min-w-75")]
        Percent_75 = 4,
        [Description("min-w-100")]
        Percent_100 = 5,
        [Description("min-w-1px")]
        PX1 = 6,
        [Description("min-w-2px")]
        PX2 = 7,
        [Description("min-w-3px")]
        PX3 = 8,
        [Description("min-w-4px")]
        PX4 = 9,
        [Description("min-w-5px")]
        PX5 = 10,
        [Description("min-w-6px")]
        PX6 = 11,
        [Description("min-w-7px")]
        PX7 = 12,
        [Description("min-w-8px")]
        PX8 = 13,
        [Description("min-w-9px")]
        PX9 = 14,
        [Description("min-w-10px")]
        PX10 = 15,
        [Description("min-w-15px")]
        PX15 = 16,
        [Description("min-w-20px")]
        PX20 = 17,
        [Description("min-w-25px")]
        PX25 = 18,
        [Description("min-w-30px")]
        PX30 = 19,
        [Description("min-w-35px")]
        PX35 = 20,
        [Description("min-w-40px")]
        PX40 = 21,
        [Description("min-w-45px")]
        PX45 = 22,
        [Description("min-w-50px")]
        PX50 = 23,
        [Description("min-w-55px")]
        PX55 = 24,
        [Description("min-w-60px")]
        PX60 = 25,
        [Description("min-w-65px")]
        PX65 = 26,
        [Description("min-w-70px")]
        PX70 = 27,
        [Description("min-w-75px")]
        PX75 = 28,
        [Description("min-w-80px")]
        PX80 = 29,
        [Description("min-w-85px")]
        PX85 = 30,
        [Description("min-w-90px")]
        PX90 = 31,
        [Description("min-w-95px")]
        PX95 = 32,
        [Description("min-w-100px")]
        PX100 = 33,
        [Description("min-w-125px")]
        PX125 = 34,
        [Description("min-w-150px")]
        PX150 = 35,
        [Description("min-w-170px")]
        PX170 = 36,
        [Description("min-w-200px")]
        PX200 = 37,
        [Description("min-w-225px")]
        PX225 = 38,
        [Description("min-w-250px")]
        PX250 = 39,
        [Description("min-w-275px")]
        PX275 = 40,
        [Description("min-w-300px")]
        PX300 = 41,
        [Description("min-w-325px")]
        PX325 = 42,
        [Description("min-w-350px")]
        PX350 = 43,
        [Description("min-w-375px")]
        PX375 = 44,
        [Description("min-w-400px")]
        PX400 = 45,
        [Description("min-w-425px")]
        PX425 = 46,
        [Description("min-w-450px")]
        PX450 = 47,
        [Description("min-w-475px")]
        PX475 = 48,
        [Description("min-w-500px")]
        PX500 = 49,
        [Description("min-w-550px")]
        PX550 = 50,
        [Description("min-w-600px")]
        PX600 = 51,
        [Description("min-w-650px")]
        PX650 = 52,
        [Description("min-w-700px")]
        PX700 = 53,
        [Description("min-w-750px")]
        PX750 = 54,
        [Description("min-w-800px")]
        PX800 = 55,
        [Description("min-w-850px")]
        PX850 = 56,
        [Description("min-w-900px")]
        PX900 = 57,
        [Description("min-w-950px")]
        PX950 = 58,
        [Description("min-w-1000px")]
        PX1000 = 59,
    }
    #endregion

    #region Class Enum
    /// <summary>
    /// Stacking-order classes. Only the first four integers match their class suffix: ZIndex0 to
    /// ZIndex3 are 0 to 3, while 4 and 5 carry z-index-n1 and z-index-n2, so formatting the integer
    /// can't produce the class name.
    /// </summary>
    public enum ZIndex : int
    {
        [Description("z-index-0")]
        ZIndex0 = 0,
        [Description("z-index-1")]
        ZIndex1 = 1,
        [Description("z-index-2")]
        ZIndex2 = 2,
        [Description("z-index-3")]
        ZIndex3 = 3,
        [Description("z-index-n1")]
        ZIndexN1 = 4,
        [Description("z-index-n2")]
        ZIndexN2 = 5
    }
    #endregion
}
