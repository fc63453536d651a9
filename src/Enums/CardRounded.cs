/*
 * Maps card corner rounding to class text: all corners, top or bottom.
 */
using System.ComponentModel;

namespace Gallelin.Enums;

public enum CardRounded
{
    [Description("card-rounded")]
    Default,

    [Description("card-rounded-top")]
    Top,
    [Description("card-rounded-bottom")]
    Bottom
}
