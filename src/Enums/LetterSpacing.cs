/*
 * Letter-spacing steps, each mapped to a CSS class name by its Description attribute.
 */
using System.ComponentModel;

namespace Gallelin.Enums;

public enum LetterSpacing
{
    /// <summary>
    /// Underscores make digit names legal identifiers; _1 has integer value 0, not 1.
    /// </summary>
    [Description("ls-1")]
    _1,
    [Description("ls-2")]
    _2,
    [Description("ls-3")]
    _3,
    [Description("ls-4")]
    _4,
    [Description("ls-5")]
    _5,
    [Description("ls-n1")]
    N1,
    [Description("ls-n2")]
    N2,
    [Description("ls-n3")]
    N3,
    [Description("ls-n4")]
    N4,
    [Description("ls-n5")]
    N5,
}
