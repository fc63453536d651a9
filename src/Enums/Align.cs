/*
 * Three alignment choices, each mapped through its Description to a CSS class such as
 * align-middle.
 */
using System.ComponentModel;

namespace Gallelin.Enums
{
    public enum Align
    {
        [Description("align-start")]
        Start,
        [Description("align-middle")]
        Middle,
        [Description("align-end")]
        End
    }
}
