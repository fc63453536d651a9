/*
 * Two badge size classes; no member stands for the default size.
 */
using System.ComponentModel;

namespace Gallelin.Enums;

public enum BadgeSize
{
    [Description("badge-sm")]
    Small,
    [Description("badge-lg")]
    Large
}
