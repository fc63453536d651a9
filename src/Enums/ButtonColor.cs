/*
 * Maps button color choices to CSS class text held in Description attributes, grouped by region.
 * Background colors cover solid btn classes, light tones under btn-light and filled backgrounds
 * under btn-bg; font, icon and text colors follow in their own regions with btn-color, btn-icon
 * and btn-text prefixes. Implicit values run from 0 in declaration order, so inserting a member in
 * an early region renumbers all later regions.
 */
using System.ComponentModel;

namespace Gallelin.Enums;

public enum ButtonColor
{
    #region " Background color "

    /// <summary>
    /// Solid colors; Link yields btn-link and has no match in the light or bg groups.
    /// </summary>
    [Description("btn-primary")]
    Primary,

    [Description("btn-secondary")]
    Secondary,

    [Description("btn-success")]
    Success,

    [Description("btn-danger")]
    Danger,

    [Description("btn-warning")]
    Warning,

    [Description("btn-info")]
    Info,

    [Description("btn-light")]
    Light,

    [Description("btn-dark")]
    Dark,

    [Description("btn-link")]
    Link,

    /// <summary>
    /// Light tones are named color first but the class puts light first, so WarningLight yields
    /// btn-light-warning; there is no light member for light itself.
    /// </summary>
    [Description("btn-light-primary")]
    PrimaryLight,

    [Description("btn-light-secondary")]
    SecondaryLight,

    [Description("btn-light-success")]
    SuccessLight,

    [Description("btn-light-danger")]
    DangerLight,

    [Description("btn-light-warning")]
    WarningLight,

    [Description("btn-light-info")]
    InfoLight,

    [Description("btn-light-dark")]
    DarkLight,

    /// <summary>
    /// Bg members set a background class and add BodyBg, giving btn-bg-body; PrimaryBg has the
    /// implicit value 16.
    /// </summary>
    [Description("btn-bg-primary")]
    PrimaryBg,

    [Description("btn-bg-secondary")]
    SecondaryBg,

    [Description("btn-bg-success")]
    SuccessBg,

    [Description("btn-bg-danger")]
    DangerBg,

    [Description("btn-bg-warning")]
    WarningBg,

    [Description("btn-bg-info")]
    InfoBg,

    [Description("btn-bg-dark")]
    DarkBg,

    [Description("btn-bg-light")]
    LightBg,

    /// <summary>
    /// BodyBg closes the background region at implicit value 24, so ColorPrimary starts the font
    /// region at 25.
    /// </summary>
    [Description("btn-bg-body")]
    BodyBg,
    #endregion

    #region "Font color"

    /// <summary>
    /// Font colors add white, muted and nine gray shades, for example ColorGray500 yields
    /// btn-color-gray-500.
    /// </summary>
    [Description("btn-color-primary")]
    ColorPrimary,

    [Description("btn-color-secondary")]
    ColorSecondary,

    [Description("btn-color-success")]
    ColorSuccess,

    [Description("btn-color-danger")]
    ColorDanger,

    [Description("btn-color-warning")]
    ColorWarning,

    [Description("btn-color-info")]
    ColorInfo,

    [Description("btn-color-dark")]
    ColorDark,

    [Description("btn-color-light")]
    ColorLight,

    [Description("btn-color-white")]
    ColorWhite,

    [Description("btn-color-muted")]
    ColorMuted,

    /// <summary>
    /// Gray shades run 100 to 900 in steps of 100, so ColorGray100 is 35 and ColorGray900 is 43 by
    /// declaration order.
    /// </summary>
    [Description("btn-color-gray-100")]
    ColorGray100,

    [Description("btn-color-gray-200")]
    ColorGray200,

    [Description("btn-color-gray-300")]
    ColorGray300,

    [Description("btn-color-gray-400")]
    ColorGray400,

    [Description("btn-color-gray-500")]
    ColorGray500,

    [Description("btn-color-gray-600")]
    ColorGray600,

    [Description("btn-color-gray-700")]
    ColorGray700,

    [Description("btn-color-gray-800")]
    ColorGray800,

    [Description("btn-color-gray-900")]
    ColorGray900,
    #endregion

    #region" Icon color "

    /// <summary>
    /// Icon colors match the font color list member for member, swapping btn-color for btn-icon.
    /// </summary>
    [Description("btn-icon-primary")]
    IconPrimary,

    [Description("btn-icon-secondary")]
    IconSecondary,

    [Description("btn-icon-success")]
    IconSuccess,

    [Description("btn-icon-danger")]
    IconDanger,

    [Description("btn-icon-warning")]
    IconWarning,

    [Description("btn-icon-info")]
    IconInfo,

    [Description("btn-icon-dark")]
    IconDark,

    [Description("btn-icon-light")]
    IconLight,

    [Description("btn-icon-white")]
    IconWhite,

    [Description("btn-icon-muted")]
    IconMuted,

    [Description("btn-icon-gray-100")]
    IconGray100,

    [Description("btn-icon-gray-200")]
    IconGray200,

    [Description("btn-icon-gray-300")]
    IconGray300,

    [Description("btn-icon-gray-400")]
    IconGray400,

    [Description("btn-icon-gray-500")]
    IconGray500,

    [Description("btn-icon-gray-600")]
    IconGray600,

    [Description("btn-icon-gray-700")]
    IconGray700,

    [Description("btn-icon-gray-800")]
    IconGray800,

    [Description("btn-icon-gray-900")]
    IconGray900,
    #endregion

    #region “Text color"

    /// <summary>
    /// Text colors match the same list, swapping in btn-text; TextGray900, declared last, has the
    /// implicit value 81.
    /// </summary>
    [Description("btn-text-primary")]
    TextPrimary,

    [Description("btn-text-secondary")]
    TextSecondary,

    [Description("btn-text-success")]
    TextSuccess,

    [Description("btn-text-danger")]
    TextDanger,

    [Description("btn-text-warning")]
    TextWarning,

    [Description("btn-text-info")]
    TextInfo,

    [Description("btn-text-gray-900")]
    TextDark,

    [Description("btn-text-light")]
    TextLight,

    [Description("btn-text-white")]
    TextWhite,

    [Description("btn-text-muted")]
    TextMuted,

    [Description("btn-text-gray-100")]
    TextGray100,

    [Description("btn-text-gray-200")]
    TextGray200,

    [Description("btn-text-gray-300")]
    TextGray300,

    [Description("btn-text-gray-400")]
    TextGray400,

    [Description("btn-text-gray-500")]
    TextGray500,

    [Description("btn-text-gray-600")]
    TextGray600,

    [Description("btn-text-gray-700")]
    TextGray700,

    [Description("btn-text-gray-800")]
    TextGray800,

    [Description("btn-text-gray-900")]
    TextGray900

    #endregion

}
