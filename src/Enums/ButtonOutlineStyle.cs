/*
 * Dashed yields two classes, btn-outline and btn-outline-dashed, in one string.
 */
using System.ComponentModel;

namespace Gallelin.Enums;

public enum ButtonOutlineStyle
{
    [Description("btn-outline btn-outline-dashed")]
    Dashed
}
