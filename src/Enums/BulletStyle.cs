/*
 * Maps bullet shapes to CSS class text: vertical, dot or line.
 */
using System.ComponentModel;

namespace Gallelin.Enums;

public enum BulletStyle
{
    [Description("bullet-vertical")]
    Vertical,

    [Description("bullet-dot")]
    Dot,

    [Description("bullet-line")]
    Line

}
