/*
 * Maps outline button colors to btn-outline class text; every member name starts with Out, so
 * OutDanger yields btn-outline-danger.
 */
using System.ComponentModel;

namespace Gallelin.Enums;

public enum ButtonOutlineColor
{
    [Description("btn-outline-primary")]
    OutPrimary,

    [Description("btn-outline-secondary")]
    OutSecondary,

    [Description("btn-outline-success")]
    OutSuccess,

    [Description("btn-outline-danger")]
    OutDanger,

    [Description("btn-outline-warning")]
    OutWarning,

    [Description("btn-outline-info")]
    OutInfo,

    [Description("btn-outline-light")]
    OutLight,

    [Description("btn-outline-dark")]
    OutDark
}
