/*
 * Pairs shrink-0 and shrink-1 classes for the base size and for each breakpoint from sm through
 * xl, matching FlexGrow member for member.
 */
using System.ComponentModel;

namespace Gallelin.Enums;

public enum FlexShrink
{
    #region Normal
    /// <summary>
    /// The digit at the end of each member name matches the digit in its class, e.g. Medium0 maps
    /// to flex-md-shrink-0.
    /// </summary>
    [Description("flex-shrink-0")]
    Normal0,
    [Description("flex-shrink-1")]
    Normal1,
    #endregion
    #region Small
    [Description("flex-sm-shrink-0")]
    Small0,
    [Description("flex-sm-shrink-1")]
    Small1,
    #endregion
    #region Medium
    [Description("flex-md-shrink-0")]
    Medium0,
    [Description("flex-md-shrink-1")]
    Medium1,
    #endregion
    #region Large
    [Description("flex-lg-shrink-0")]
    Large0,
    [Description("flex-lg-shrink-1")]
    Large1,
    #endregion
    #region XLarge
    [Description("flex-xl-shrink-0")]
    XLarge0,
    [Description("flex-xl-shrink-1")]
    XLarge1
    #endregion
}
