using System.ComponentModel;

namespace Gallelin.Enums;

public enum FormCheckColor
{
    [Description("form-check-Success")]
    Success,
    [Description("form-check-Danger")]
    Danger,
    [Description("form-check-Warning")]
    Warning
}
