/*
 * Maps gap classes 1 to 5; the members start with an underscore because identifiers cannot start
 * with a digit.
 */
using System.ComponentModel;

namespace Gallelin.Enums;

public enum Gap
{
    [Description("gap-1")]
    _1,
    [Description("gap-2")]
    _2,
    [Description("gap-3")]
    _3,
    [Description("gap-4")]
    _4,
    [Description("gap-5")]
    _5
}
