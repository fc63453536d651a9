/*
 * The same three shape classes as Badge, without its Normal base class.
 */
using System.ComponentModel;

namespace Gallelin.Enums;

public enum BadgeScheme
{
    [Description("badge-square")]
    Square,
    [Description("badge-circle")]
    Circle,
    [Description("badge-outline")]
    Outline,
}
