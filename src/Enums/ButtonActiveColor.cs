/*
 * Maps the colors a button takes in its active state to CSS class text held in Description
 * attributes. Members fall into groups by class prefix: plain btn-active colors, light tones under
 * btn-active-light, and, inside the Color Scheme region, font colors under btn-active-color, icon
 * colors under btn-active-icon and text colors under btn-active-text. Implicit values follow
 * declaration order, so adding a member anywhere but the end renumbers every member after it.
 */
using System.ComponentModel;

namespace Gallelin.Enums;

public enum ButtonActiveColor
{
    /// <summary>
    /// Solid colors; Link yields btn-active-link and has no counterpart in the light groups.
    /// </summary>
    [Description("btn-active-primary")]
    Primary,

    [Description("btn-active-secondary")]
    Secondary,

    [Description("btn-active-success")]
    Success,

    [Description("btn-active-danger")]
    Danger,

    [Description("btn-active-warning")]
    Warning,

    [Description("btn-active-info")]
    Info,

    [Description("btn-active-light")]
    Light,

    [Description("btn-active-dark")]
    Dark,

    [Description("btn-active-link")]
    Link,

    /// <summary>
    /// Light tones are named color first, so DangerLight yields btn-active-light-danger.
    /// </summary>
    [Description("btn-active-light-primary")]
    PrimaryLight,

    [Description("btn-active-light-secondary")]
    SecondaryLight,

    [Description("btn-active-light-success")]
    SuccessLight,

    [Description("btn-active-light-danger")]
    DangerLight,

    [Description("btn-active-light-warning")]
    WarningLight,

    [Description("btn-active-light-info")]
    InfoLight,

    [Description("btn-active-light-dark")]
    DarkLight,

    /// <summary>
    /// LightPrimary through LightDark carry the same class text as PrimaryLight through DarkLight,
    /// so both names produce one class and differ only in numeric value, for example 9 for
    /// PrimaryLight and 16 for LightPrimary.
    /// </summary>
    [Description("btn-active-light-primary")]
    LightPrimary,

    [Description("btn-active-light-secondary")]
    LightSecondary,

    [Description("btn-active-light-success")]
    LightSuccess,

    [Description("btn-active-light-danger")]
    LightDanger,

    [Description("btn-active-light-warning")]
    LightWarning,

    [Description("btn-active-light-info")]
    LightInfo,

    [Description("btn-active-light-dark")]
    LightDark,
    #region " Color Scheme "

    /// <summary>
    /// Font color group; it adds white and muted, which the solid and light groups lack.
    /// </summary>
    [Description("btn-active-color-primary")]
    ColorPrimary,

    [Description("btn-active-color-secondary")]
    ColorSecondary,

    [Description("btn-active-color-success")]
    ColorSuccess,

    [Description("btn-active-color-danger")]
    ColorDanger,

    [Description("btn-active-color-warning")]
    ColorWarning,

    [Description("btn-active-color-info")]
    ColorInfo,

    [Description("btn-active-color-dark")]
    ColorDark,

    [Description("btn-active-color-light")]
    ColorLight,

    [Description("btn-active-color-white")]
    ColorWhite,

    [Description("btn-active-color-muted")]
    ColorMuted,

    /// <summary>
    /// Gray shades drop the word Gray from the member name but keep it in the class, so Color100
    /// yields btn-active-color-gray-100; only the 900 shade is named ColorGray900.
    /// </summary>
    [Description("btn-active-color-gray-100")]
    Color100,

    [Description("btn-active-color-gray-200")]
    Color200,

    [Description("btn-active-color-gray-300")]
    Color300,

    [Description("btn-active-color-gray-400")]
    Color400,

    [Description("btn-active-color-gray-500")]
    Color500,

    [Description("btn-active-color-gray-600")]
    Color600,

    [Description("btn-active-color-gray-700")]
    Color700,

    [Description("btn-active-color-gray-800")]
    Color800,

    [Description("btn-active-color-gray-900")]
    ColorGray900,

    //Icon color

    [Description("btn-active-icon-primary")]
    IconPrimary,

    [Description("btn-active-icon-secondary")]
    IconSecondary,

    [Description("btn-active-icon-success")]
    IconSuccess,

    [Description("btn-active-icon-danger")]
    IconDanger,

    [Description("btn-active-icon-warning")]
    IconWarning,

    [Description("btn-active-icon-info")]
    IconInfo,

    [Description("btn-active-icon-dark")]
    IconDark,

    [Description("btn-active-icon-light")]
    IconLight,

    [Description("btn-active-icon-white")]
    IconWhite,

    [Description("btn-active-icon-muted")]
    IconMuted,

    /// <summary>
    /// Icon gray shades, like the font ones, keep gray in the class but not in the member name, so
    /// Icon500 yields btn-active-icon-gray-500.
    /// </summary>
    [Description("btn-active-icon-gray-100")]
    Icon100,

    [Description("btn-active-icon-gray-200")]
    Icon200,

    [Description("btn-active-icon-gray-300")]
    Icon300,

    [Description("btn-active-icon-gray-400")]
    Icon400,

    [Description("btn-active-icon-gray-500")]
    Icon500,

    [Description("btn-active-icon-gray-600")]
    Icon600,

    [Description("btn-active-icon-gray-700")]
    Icon700,

    [Description("btn-active-icon-gray-800")]
    Icon800,

    [Description("btn-active-icon-gray-900")]
    IconGray900,

    //Text color

    [Description("btn-active-text-primary")]
    TextPrimary,

    [Description("btn-active-text-secondary")]
    TextSecondary,

    [Description("btn-active-text-success")]
    TextSuccess,

    [Description("btn-active-text-danger")]
    TextDanger,

    [Description("btn-active-text-warning")]
    TextWarning,

    [Description("btn-active-text-info")]
    TextInfo,

    [Description("btn-active-text-gray-900")]
    TextDark,

    [Description("btn-active-text-light")]
    TextLight,

    [Description("btn-active-text-white")]
    TextWhite,

    [Description("btn-active-text-muted")]
    TextMuted,

    /// <summary>
    /// Text gray shades follow the same pattern, and TextGray900, declared last, has the implicit
    /// value 79, the highest in the enum.
    /// </summary>
    [Description("btn-active-text-gray-100")]
    Text100,

    [Description("btn-active-text-gray-200")]
    Text200,

    [Description("btn-active-text-gray-300")]
    Text300,

    [Description("btn-active-text-gray-400")]
    Text400,

    [Description("btn-active-text-gray-500")]
    Text500,

    [Description("btn-active-text-gray-600")]
    Text600,

    [Description("btn-active-text-gray-700")]
    Text700,

    [Description("btn-active-text-gray-800")]
    Text800,

    [Description("btn-active-text-gray-900")]
    TextGray900

    #endregion

}
