/*
 * Selects form-control sizing classes: Default's Description is empty, while Small and Large name
 * classes.
 */
using System.ComponentModel;

namespace Gallelin.Enums;

//https://getbootstrap.com/docs/5.3/forms/form-control/#sizing
public enum FormControlSize
{
    [Description("")]
    Default,
    [Description("form-control-sm")]
    Small,
    [Description("form-control-lg")]
    Large
}
