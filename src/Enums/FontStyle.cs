/*
 * Maps the two font-style classes, italic and normal, through Description attributes.
 */
using System.ComponentModel;

namespace Gallelin.Enums;

public enum FontStyle
{
    [Description("fst-italic")]
    Italic,
    [Description("fst-normal")]
    Normal
}
