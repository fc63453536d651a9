/*
 * Maps fixed symbol sizes in pixels to class-name strings, from 20px up to 200px.
 */
using System.ComponentModel;

namespace Gallelin.Enums
{
    /// <summary>
    /// The underlying integer is the declaration index, not the pixel count: PX20 is 0, PX90 is 12
    /// and PX200 is 18.
    /// </summary>
    public enum SymbolSize
    {

        [Description("symbol-20px")]
        PX20,

        [Description("symbol-25px")]
        PX25,

        [Description("symbol-30px")]
        PX30,

        [Description("symbol-35px")]
        PX35,

        [Description("symbol-40px")]
        PX40,

        [Description("symbol-45px")]
        PX45,

        [Description("symbol-50px")]
        PX50,

        [Description("symbol-55px")]
        PX55,

        [Description("symbol-60px")]
        PX60,

        [Description("symbol-65px")]
        PX65,

        [Description("symbol-70px")]
        PX70,

        [Description("symbol-75px")]
        PX75,

        /// <summary>
        /// Sizes rise in steps of five up to PX75, then jump to 90 with no 80 or 85 member.
        /// </summary>
        [Description("symbol-90px")]
        PX90,

        [Description("symbol-100px")]
        PX100,

        [Description("symbol-125px")]
        PX125,

        [Description("symbol-150px")]
        PX150,

        [Description("symbol-160px")]
        PX160,

        [Description("symbol-175px")]
        PX175,

        [Description("symbol-200px")]
        PX200,

    }
}
