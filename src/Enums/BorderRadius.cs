/*
 * Maps corner rounding choices to CSS class text in Description attributes; R0 yields rounded-0
 * and Rounded yields the bare rounded class.
 */
using System.ComponentModel;

namespace Gallelin.Enums;

public enum BorderRadius
{

    [Description("rounded")]
    Rounded,

    [Description("rounded-top")]
    Top,

    [Description("rounded-right")]
    Right,

    [Description("rounded-bottom")]
    Bottom,

    [Description("rounded-left")]
    Left,

    [Description("rounded-circle")]
    Circle,

    [Description("rounded-pill")]
    Pill,

    [Description("rounded-0")]
    R0

}
