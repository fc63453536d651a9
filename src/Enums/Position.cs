/*
 * Lists element positioning modes, each tied through a Description attribute to a class-name
 * string such as position-static.
 */
using System.ComponentModel;

namespace Gallelin.Enums
{
    public enum Position
    {
        [Description("position-static")]
        Static,

        [Description("position-relative")]
        Relative,

        [Description("position-absolute")]
        Absolute,

        [Description("position-fixed")]
        Fixed,

        [Description("position-sticky")]
        Sticky
    }
}
