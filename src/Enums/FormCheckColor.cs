/*
 * Maps three color variants of form checks to their class strings.
 */
using System.ComponentModel;

namespace Gallelin.Enums;

public enum FormCheckColor
{
    [Description("form-check-success")]
    Success,
    [Description("form-check-danger")]
    Danger,
    [Description("form-check-warning")]
    Warning
}
