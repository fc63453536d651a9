/*
 * Maps float classes: start, end and none for the base size, followed by the same three for each
 * breakpoint from sm through xxl.
 */
using System.ComponentModel;

namespace Gallelin.Enums;

public enum Float
{
    [Description("float-start")]
    Start,
    [Description("float-end")]
    End,
    [Description("float-none")]
    None,
    #region Responsive
    /// <summary>
    /// Responsive members keep the order start, end, none, so each breakpoint's block of three
    /// begins at a multiple of three, e.g. MdStart is 6.
    /// </summary>
    [Description("float-sm-start")]
    SmStart,
    [Description("float-sm-end")]
    SmEnd,
    [Description("float-sm-none")]
    SmNone,
    [Description("float-md-start")]
    MdStart,
    [Description("float-md-end")]
    MdEnd,
    [Description("float-md-none")]
    MdNone,
    [Description("float-lg-start")]
    LgStart,
    [Description("float-lg-end")]
    LgEnd,
    [Description("float-lg-none")]
    LgNone,
    [Description("float-xl-start")]
    XlStart,
    [Description("float-xl-end")]
    XlEnd,
    [Description("float-xl-none")]
    XlNone,
    [Description("float-xxl-start")]
    XxlStart,
    [Description("float-xxl-end")]
    XxlEnd,
    [Description("float-xxl-none")]
    XxlNone
    #endregion
}
