/*
 * Maps horizontal text alignment, start, center and end, to class-name strings.
 */
using System.ComponentModel;

namespace Gallelin.Enums
{
    public enum TextPosition
    {
        [Description("text-start")]
        Start,

        [Description("text-center")]
        Center,

        [Description("text-end")]
        End
    }
}
