/*
 * Maps checkbox sizes to class text, with small and large classes.
 */
using System.ComponentModel;

namespace Gallelin.Enums;

public enum CheckboxSize
{
    [Description("form-check-sm")]
    Small,

    [Description("")]
    Medium,

    [Description("form-check-lg")]
    Large
}
