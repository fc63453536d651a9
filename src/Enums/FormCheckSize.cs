/*
 * Selects form-check sizing classes, and Default carries an empty Description.
 */
using System.ComponentModel;

namespace Gallelin.Enums;

public enum FormCheckSize
{
    [Description("")]
    Default,
    [Description("form-check-sm")]
    Small,
    [Description("form-check-lg")]
    Large
}
