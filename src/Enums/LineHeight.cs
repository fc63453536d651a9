/*
 * Line-height classes, numeric steps then named sizes, each held in a Description attribute.
 */
using System.ComponentModel;

namespace Gallelin.Enums;

public enum LineHeight
{
    /// <summary>
    /// Integer values follow declaration order, so _3 is 3 and Sm is 4.
    /// </summary>
    [Description("lh-0")]
    _0,
    [Description("lh-1")]
    _1,
    [Description("lh-2")]
    _2,
    [Description("lh-3")]
    _3,
    [Description("lh-sm")]
    Sm,
    [Description("lh-base")]
    Base,
    [Description("lh-lg")]
    Lg,
    [Description("lh-xl")]
    Xl,
    [Description("lh-xxl")]
    Xxl,
}
