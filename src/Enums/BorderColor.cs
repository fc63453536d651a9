/*
 * Maps border color choices to CSS class text, one class per member, held in each member's
 * Description attribute from System.ComponentModel.
 */
using System.ComponentModel;

namespace Gallelin.Enums;

public enum BorderColor
{
    [Description("border-white")]
    White,

    [Description("border-light")]
    Light,

    [Description("border-primary")]
    Primary,

    [Description("border-secondary")]
    Secondary,

    [Description("border-success")]
    Success,

    [Description("border-info")]
    Info,

    [Description("border-warning")]
    Warning,

    [Description("border-danger")]
    Danger,

    [Description("border-dark")]
    Dark,

    /// <summary>
    /// The Light variants put the tone after the word light in the class, so PrimaryLight yields
    /// border-light-primary rather than border-primary-light.
    /// </summary>
    [Description("border-light-primary")]
    PrimaryLight,

    [Description("border-light-secondary")]
    SecondaryLight,

    [Description("border-light-success")]
    SuccessLight,

    [Description("border-light-info")]
    InfoLight,

    [Description("border-light-warning")]
    WarningLight,

    [Description("border-light-danger")]
    DangerLight,

    [Description("border-light-dark")]
    DarkLight,

    /// <summary>
    /// Implicit values follow declaration order, so Gray100 is 16; inserting or reordering members
    /// shifts the number of every later member for anything that stores or casts it.
    /// </summary>
    [Description("border-gray-100")]
    Gray100,
    [Description("border-gray-200")]
    Gray200,
    [Description("border-gray-300")]
    Gray300,
    [Description("border-gray-400")]
    Gray400,
    [Description("border-gray-500")]
    Gray500,
    [Description("border-gray-600")]
    Gray600,
    [Description("border-gray-700")]
    Gray700,
    [Description("border-gray-800")]
    Gray800,
    [Description("border-gray-900")]
    Gray900
}
