/*
 * Link colors, each mapped by its Description attribute to a link CSS class name.
 */
using System.ComponentModel;

namespace Gallelin.Enums;

public enum LinkColor
{
    [Description("link-primary")]
    Primary,
    [Description("link-secondary")]
    Secondary,
    [Description("link-success")]
    Success,
    [Description("link-danger")]
    Danger,
    [Description("link-warning")]
    Warning,
    [Description("link-info")]
    Info,
    [Description("link-light")]
    Light,
    [Description("link-dark")]
    Dark,
    /// <summary>
    /// Light variants put light before the color in the class string, so PrimaryLight maps to
    /// link-light-primary, the reverse of the member name's word order.
    /// </summary>
    [Description("link-light-primary")]
    PrimaryLight,
    [Description("link-light-secondary")]
    SecondaryLight,
    [Description("link-light-success")]
    SuccessLight,
    [Description("link-light-danger")]
    DangerLight,
    [Description("link-light-warning")]
    WarningLight,
    [Description("link-light-info")]
    InfoLight,
    [Description("link-light-dark")]
    DarkLight
}
