/*
 * Maps text colour choices to class-name strings through Description attributes, grouped as base
 * colours, light variants, active-state variants, hover variants and a grey scale.
 */
using System.ComponentModel;

namespace Gallelin.Enums
{
    /// <summary>
    /// Members number 0 to 39 in declaration order, so inserting a member mid-list shifts every
    /// later value; Grey100 is currently 31.
    /// </summary>
    public enum TextColor
    {
        [Description("text-primary")]
        Primary,

        [Description("text-secondary")]
        Secondary,

        [Description("text-success")]
        Success,

        [Description("text-danger")]
        Danger,

        [Description("text-warning")]
        Warning,

        [Description("text-info")]
        Info,

        [Description("text-light")]
        Light,

        /// <summary>
        /// Dark and Grey900 both carry text-gray-900, so the Description alone does not tell these
        /// two members apart.
        /// </summary>
        [Description("text-gray-900")]
        Dark,

        [Description("text-muted")]
        Muted,

        [Description("text-white")]
        White,


        /// <summary>
        /// Light variants put light before the colour in the class string, and this group has no
        /// member for the Light colour itself, unlike the base group.
        /// </summary>
        [Description("text-light-primary")]
        PrimaryLight,

        [Description("text-light-secondary")]
        SecondaryLight,

        [Description("text-light-success")]
        SuccessLight,

        [Description("text-light-danger")]
        DangerLight,

        [Description("text-light-warning")]
        WarningLight,

        [Description("text-light-info")]
        InfoLight,

        [Description("text-light-dark")]
        DarkLight,


        /// <summary>
        /// The active and hover groups each cover the same seven colours, leaving out Light, White
        /// and Muted.
        /// </summary>
        [Description("text-active-primary")]
        PrimaryActive,

        [Description("text-active-secondary")]
        SecondaryActive,

        [Description("text-active-success")]
        SuccessActive,

        [Description("text-active-danger")]
        DangerActive,

        [Description("text-active-warning")]
        WarningActive,

        [Description("text-active-info")]
        InfoActive,

        [Description("text-active-dark")]
        DarkActive,


        [Description("text-hover-primary")]
        PrimaryHover,

        [Description("text-hover-secondary")]
        SecondaryHover,

        [Description("text-hover-success")]
        SuccessHover,

        [Description("text-hover-danger")]
        DangerHover,

        [Description("text-hover-warning")]
        WarningHover,

        [Description("text-hover-info")]
        InfoHover,

        [Description("text-hover-dark")]
        DarkHover,


        /// <summary>
        /// Grey members spell the name Grey while their class strings use gray.
        /// </summary>
        [Description("text-gray-100")]
        Grey100,

        [Description("text-gray-200")]
        Grey200,

        [Description("text-gray-300")]
        Grey300,

        [Description("text-gray-400")]
        Grey400,

        [Description("text-gray-500")]
        Grey500,

        [Description("text-gray-600")]
        Grey600,

        [Description("text-gray-700")]
        Grey700,

        [Description("text-gray-800")]
        Grey800,

        [Description("text-gray-900")]
        Grey900,

    }
}
