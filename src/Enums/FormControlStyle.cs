/*
 * Gathers form-related class strings for containers, labels, controls, selects, checks, range and
 * switch, each kept in a Description attribute on its member.
 */
using System.ComponentModel;

namespace Gallelin.Enums;

public enum FormControlStyle
{
    /// <summary>
    /// None is the only member whose Description is empty.
    /// </summary>
    [Description("")]
    None,
    [Description("form-inline")]
    Inline,
    [Description("form-group")]
    Group,
    [Description("form-label")]
    Label,
    [Description("form-control")]
    Control,
    [Description("form-control-solid")]
    Solid,
    [Description("form-control-transparent")]
    Transparent,
    [Description("form-control-flush")]
    Flush,
    [Description("form-select")]
    Select,
    [Description("form-select-solid")]
    SelectSolid,
    [Description("form-select-transparent")]
    SelectTransparent,
    [Description("form-check")]
    Check,
    [Description("form-check-inline")]
    CheckInline,
    [Description("form-check-solid")]
    CheckSolid,
    [Description("form-check-label")]
    CheckLabel,
    [Description("form-check-input")]
    CheckInput,
    [Description("form-range")]
    Range,
    [Description("form-switch")]
    Switch,
    /// <summary>
    /// Required and Disabled carry bare words rather than form-prefixed classes, and they sit last,
    /// so they hold the highest values, 18 and 19.
    /// </summary>
    [Description("required")]
    Required,
    [Description("disabled")]
    Disabled
}
