/*
 * Lists overflow modes whose Description text is overflow, an optional axis, then the value.
 */
using System.ComponentModel;

namespace Gallelin.Enums;
public enum OverFlow
{
    /// <summary>
    /// Members without X or Y cover both axes, and the X and Y groups repeat the same four values.
    /// </summary>
    [Description("overflow-auto")]
    Auto,
    [Description("overflow-hidden")]
    Hidden,
    [Description("overflow-visible")]
    Visible,
    [Description("overflow-scroll")]
    Scroll,
    [Description("overflow-x-auto")]
    XAuto,
    [Description("overflow-x-hidden")]
    XHidden,
    [Description("overflow-x-visible")]
    XVisible,
    [Description("overflow-x-scroll")]
    XScroll,
    [Description("overflow-y-auto")]
    YAuto,
    [Description("overflow-y-hidden")]
    YHidden,
    [Description("overflow-y-visible")]
    YVisible,
    [Description("overflow-y-scroll")]
    YScroll,
}
