/*
 * Pairs grow-0 and grow-1 classes for the base size and for each breakpoint from sm through xl, so
 * every region holds exactly two members.
 */
using System.ComponentModel;

namespace Gallelin.Enums;

public enum FlexGrow
{
    #region Normal
    /// <summary>
    /// Implicit values run from 0 in declaration order, so inserting a member shifts the number of
    /// every member after it.
    /// </summary>
    [Description("flex-grow-0")]
    Normal0,
    [Description("flex-grow-1")]
    Normal1,
    #endregion
    #region Small
    [Description("flex-sm-grow-0")]
    Small0,
    [Description("flex-sm-grow-1")]
    Small1,
    #endregion
    #region Medium
    [Description("flex-md-grow-0")]
    Medium0,
    [Description("flex-md-grow-1")]
    Medium1,
    #endregion
    #region Large
    [Description("flex-lg-grow-0")]
    Large0,
    [Description("flex-lg-grow-1")]
    Large1,
    #endregion
    #region XLarge
    [Description("flex-xl-grow-0")]
    XLarge0,
    [Description("flex-xl-grow-1")]
    XLarge1
    #endregion
}
