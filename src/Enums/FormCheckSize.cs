using System.ComponentModel;

namespace Gallelin.Enums;

public enum FormCheckSize
{
    [Description("")]
    Default,
    [Description("form-control-sm")]
    Small,
    [Description("form-control-lg")]
    Large
}
