/*
 * Background color choices, each Description giving the bg-* CSS class to apply. There are 43
 * members: Body, ten solid colors from Primary to Transparent, and four sets of eight covering
 * light, active, hover and hover-light variants of the same eight colors in the same order.
 */
using System.ComponentModel;

namespace Gallelin.Enums
{
    /// <summary>
    /// Values follow position: Body is 0, Transparent 10, PrimaryLight 11, PrimaryActive 19,
    /// PrimaryHover 27, PrimaryHoverLight 35 and DarkHoverLight 42.
    /// </summary>
    public enum BackgroundColor
    {
        // Theme Colors

        [Description("bg-body")]
        Body,

        // Solid Colors

        [Description("bg-primary")]
        Primary,
        [Description("bg-secondary")]
        Secondary,
        [Description("bg-success")]
        Success,
        [Description("bg-danger")]
        Danger,
        [Description("bg-warning")]
        Warning,
        [Description("bg-info")]
        Info,
        [Description("bg-light")]
        Light,
        [Description("bg-dark")]
        Dark,
        /// <summary>
        /// White and Transparent have no counterpart in the variant groups that follow.
        /// </summary>
        [Description("bg-white")]
        White,
        [Description("bg-transparent")]
        Transparent,

        // Light Solid Colors 

        [Description("bg-light-primary")]
        PrimaryLight,
        [Description("bg-light-secondary")]
        SecondaryLight,
        [Description("bg-light-success")]
        SuccessLight,
        [Description("bg-light-danger")]
        DangerLight,
        [Description("bg-light-warning")]
        WarningLight,
        [Description("bg-light-info")]
        InfoLight,
        /// <summary>
        /// LightLight is the light variant of the Light color, mapping to bg-light-light.
        /// </summary>
        [Description("bg-light-light")]
        LightLight,
        [Description("bg-light-dark")]
        DarkLight,

        // Active Colors

        [Description("bg-active-primary")]
        PrimaryActive,
        [Description("bg-active-secondary")]
        SecondaryActive,
        [Description("bg-active-success")]
        SuccessActive,
        [Description("bg-active-danger")]
        DangerActive,
        [Description("bg-active-warning")]
        WarningActive,
        [Description("bg-active-info")]
        InfoActive,
        [Description("bg-active-light")]
        LightActive,
        [Description("bg-active-dark")]
        DarkActive,

        // State Colors
        // Function State Colors 

        [Description("bg-hover-primary")]
        PrimaryHover,
        /// <summary>
        /// Hover member names put the color first while the class puts the state first, so
        /// SecondaryHover maps to bg-hover-secondary.
        /// </summary>
        [Description("bg-hover-secondary")]
        SecondaryHover,
        [Description("bg-hover-success")]
        SuccessHover,
        [Description("bg-hover-danger")]
        DangerHover,
        [Description("bg-hover-warning")]
        WarningHover,
        [Description("bg-hover-info")]
        InfoHover,
        [Description("bg-hover-light")]
        LightHover,
        [Description("bg-hover-dark")]
        DarkHover,

         // Light State Colors

         [Description("bg-hover-light-primary")]
        PrimaryHoverLight,
        /// <summary>
        /// Both modifiers stack in the class in the order hover then light, so SecondaryHoverLight
        /// maps to bg-hover-light-secondary.
        /// </summary>
        [Description("bg-hover-light-secondary")]
        SecondaryHoverLight,
        [Description("bg-hover-light-success")]
        SuccessHoverLight,
        [Description("bg-hover-light-danger")]
        DangerHoverLight,
        [Description("bg-hover-light-warning")]
        WarningHoverLight,
        [Description("bg-hover-light-info")]
        InfoHoverLight,
        [Description("bg-hover-light-light")]
        LightHoverLight,
        [Description("bg-hover-light-dark")]
        DarkHoverLight
    }
}
