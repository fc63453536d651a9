/*
 * Maps checkbox looks to class text; Transparent and Solid name form-check classes.
 */
using System.ComponentModel;

namespace Gallelin.Enums;

public enum CheckboxStyle
{
    [Description("")]
    Normal,

    [Description("form-check-transparent")]
    Transparent,

    [Description("form-check-solid")]
    Solid
}
