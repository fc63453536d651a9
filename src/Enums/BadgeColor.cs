/*
 * Badge color classes: White, then eight solid colors starting with Light, then seven light
 * variants whose class names put light before the color.
 */
using System.ComponentModel;

namespace Gallelin.Enums;

public enum BadgeColor
{
    [Description("badge-white")]
    White,

    /// <summary>
    /// Light is a color of its own, badge-light, and has no light variant below.
    /// </summary>
    [Description("badge-light")]
    Light,
    [Description("badge-primary")]
    Primary,
    [Description("badge-secondary")]
    Secondary,
    [Description("badge-success")]
    Success,
    [Description("badge-info")]
    Info,
    [Description("badge-warning")]
    Warning,
    [Description("badge-danger")]
    Danger,
    [Description("badge-dark")]
    Dark,

    [Description("badge-light-primary")]
    PrimaryLight,
    [Description("badge-light-secondary")]
    SecondaryLight,
    [Description("badge-light-success")]
    SuccessLight,
    [Description("badge-light-info")]
    InfoLight,
    [Description("badge-light-warning")]
    WarningLight,
    [Description("badge-light-danger")]
    DangerLight,
    [Description("badge-light-dark")]
    DarkLight
}
