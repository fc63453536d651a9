/*
 * Theme colors, each mapped by its Description attribute to a CSS custom property name rather than
 * to a class name; the leading double dash marks a custom property, which CSS reads through var(),
 * for example var(--bs-primary).
 */
namespace Gallelin.Enums;

using System.ComponentModel;

public enum KTColor
{
    [Description("--bs-white")]
    White,

    [Description("--bs-light")]
    Light,

    [Description("--bs-primary")]
    Primary,

    [Description("--bs-secondary")]
    Secondary,

    [Description("--bs-success")]
    Success,

    [Description("--bs-info")]
    Info,

    [Description("--bs-warning")]
    Warning,

    [Description("--bs-danger")]
    Danger,

    [Description("--bs-dark")]
    Dark,

    /// <summary>
    /// Light variants add -light to the base property name; White and Light have no light variant.
    /// </summary>
    [Description("--bs-primary-light")]
    PrimaryLight,

    [Description("--bs-secondary-light")]
    SecondaryLight,

    [Description("--bs-success-light")]
    SuccessLight,

    [Description("--bs-info-light")]
    InfoLight,

    [Description("--bs-warning-light")]
    WarningLight,

    [Description("--bs-danger-light")]
    DangerLight,

    [Description("--bs-dark-light")]
    DarkLight
}
