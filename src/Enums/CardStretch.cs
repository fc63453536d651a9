/*
 * Maps card stretch choices to class text, in six breakpoint groups of five heights each.
 */
using System.ComponentModel;
namespace Gallelin.Enums;
public enum CardStretch
{
    #region " Card Stretch "
    /// <summary>
    /// The 100 member of each group carries no number in its class, so _100 yields card-stretch
    /// while _75 yields card-stretch-75.
    /// </summary>
    [Description("card-stretch")]
    _100,
    [Description("card-stretch-75")]
    _75,
    [Description("card-stretch-50")]
    _50,
    [Description("card-stretch-33")]
    _33,
    [Description("card-stretch-25")]
    _25,
    #endregion

    #region " Card Stretch Small Mobile "
    /// <summary>
    /// Breakpoint groups insert sm, md, lg, xl or xxl after card, for example SM_50 yields
    /// card-sm-stretch-50.
    /// </summary>
    [Description("card-sm-stretch")]
    SM_100,
    [Description("card-sm-stretch-75")]
    SM_75,
    [Description("card-sm-stretch-50")]
    SM_50,
    [Description("card-sm-stretch-33")]
    SM_33,
    [Description("card-sm-stretch-25")]
    SM_25,
    #endregion

    #region " Card Stretch Medium Mobile "
    [Description("card-md-stretch")]
    MD_100,
    [Description("card-md-stretch-75")]
    MD_75,
    [Description("card-md-stretch-50")]
    MD_50,
    [Description("card-md-stretch-33")]
    MD_33,
    [Description("card-md-stretch-25")]
    MD_25,
    #endregion

    #region" Card Stretch Large Mobile "
    [Description("card-lg-stretch")]
    LG_100,
    [Description("card-lg-stretch-75")]
    LG_75,
    [Description("card-lg-stretch-50")]
    LG_50,
    [Description("card-lg-stretch-33")]
    LG_33,
    [Description("card-lg-stretch-25")]
    LG_25,
    #endregion

    #region " Card Stretch extra Large Desktop "
    /// <summary>
    /// Implicit values follow declaration order, five per group, so a member's value is five times
    /// its group index plus its position; XL_50 is 4 times 5 plus 2, which is 22.
    /// </summary>
    [Description("card-xl-stretch")]
    XL_100,
    [Description("card-xl-stretch-75")]
    XL_75,
    [Description("card-xl-stretch-50")]
    XL_50,
    [Description("card-xl-stretch-33")]
    XL_33,
    [Description("card-xl-stretch-25")]
    XL_25,
    #endregion

    #region " Card Stretch Extra Large* Desktop "
    [Description("card-xxl-stretch")]
    XXL_100,
    [Description("card-xxl-stretch-75")]
    XXL_75,
    [Description("card-xxl-stretch-50")]
    XXL_50,
    [Description("card-xxl-stretch-33")]
    XXL_33,
    [Description("card-xxl-stretch-25")]
    XXL_25
    #endregion
}
