/*
 * Maps six font-weight classes, Bold through Lighter, with each class string stored in a
 * Description attribute.
 */
using System.ComponentModel;

namespace Gallelin.Enums;

public enum FontWeight
{
    [Description("fw-bold")]
    Bold,
    [Description("fw-semibold")]
    SemiBold,
    [Description("fw-bolder")]
    Bolder,
    [Description("fw-normal")]
    Normal,
    [Description("fw-light")]
    Light,
    [Description("fw-lighter")]
    Lighter
}
