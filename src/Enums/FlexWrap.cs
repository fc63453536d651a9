/*
 * Lists wrapping classes, three for the base size and then three for each breakpoint from sm
 * through xxl, with each class string held in a Description attribute.
 */
using System.ComponentModel;

namespace Gallelin.Enums;

//https://getbootstrap.com/docs/5.3/utilities/flex/#wrap
public enum FlexWrap
{
    /// <summary>
    /// The base group puts Wrap before NoWrap, while each breakpoint group puts NoWrap first, so
    /// numeric values do not line up across groups; e.g. Wrap is 0 but SmallWrap is 4.
    /// </summary>
    [Description("flex-wrap")]
    Wrap,
    [Description("flex-nowrap")]
    NoWrap,
    [Description("flex-wrap-reverse")]
    WrapReverse,
    #region Small
    [Description("flex-sm-nowrap")]
    SmallNoWrap,
    [Description("flex-sm-wrap")]
    SmallWrap,
    [Description("flex-sm-wrap-reverse")]
    SmallWrapReverse,
    #endregion
    #region Medium
    [Description("flex-md-nowrap")]
    MediumNoWrap,
    [Description("flex-md-wrap")]
    MediumWrap,
    [Description("flex-md-wrap-reverse")]
    MediumWrapReverse,
    #endregion
    #region Large
    [Description("flex-lg-nowrap")]
    LargeNoWrap,
    [Description("flex-lg-wrap")]
    LargeWrap,
    [Description("flex-lg-wrap-reverse")]
    LargeWrapReverse,
    #endregion
    #region XLarge
    [Description("flex-xl-nowrap")]
    XLargeNoWrap,
    [Description("flex-xl-wrap")]
    XLargeWrap,
    [Description("flex-xl-wrap-reverse")]
    XLargeWrapReverse,
    #endregion
    #region XXLarge
    [Description("flex-xxl-nowrap")]
    XXLargeNoWrap,
    [Description("flex-xxl-wrap")]
    XXLargeWrap,
    [Description("flex-xxl-wrap-reverse")]
    XXLargeWrapReverse,
    #endregion
}
