/*
 * Maps column-label classes for normal, small and large sizes.
 */
using System.ComponentModel;

namespace Gallelin.Enums;

public enum FormLabelColumn
{
    [Description("col-form-label")]
    Normal,
    [Description("col-form-label-sm")]
    Small,
    [Description("col-form-label-lg")]
    Large
}
