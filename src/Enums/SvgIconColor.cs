/*
 * Maps icon colour choices to class-name strings through Description attributes, in two groups:
 * ten base colours, then eight light variants.
 */
using System.ComponentModel;

namespace Gallelin.Enums
{
    /// <summary>
    /// Implicit numbering makes Primary 0 and DarkLight 17.
    /// </summary>
    public enum SvgIconColor
    {
        [Description("svg-icon-primary")]
        Primary,

        [Description("svg-icon-secondary")]
        Secondary,

        [Description("svg-icon-success")]
        Success,

        [Description("svg-icon-danger")]
        Danger,

        [Description("svg-icon-warning")]
        Warning,

        [Description("svg-icon-info")]
        Info,

        [Description("svg-icon-light")]
        Light,

        [Description("svg-icon-dark")]
        Dark,

        [Description("svg-icon-white")]
        White,

        [Description("svg-icon-transparent")]
        Transparent,


        /// <summary>
        /// The light group puts a Light suffix on member names while the class string puts light
        /// before the colour, e.g. PrimaryLight maps to svg-icon-light-primary.
        /// </summary>
        [Description("svg-icon-light-primary")]
        PrimaryLight,

        [Description("svg-icon-light-secondary")]
        SecondaryLight,

        [Description("svg-icon-light-success")]
        SuccessLight,

        [Description("svg-icon-light-danger")]
        DangerLight,

        [Description("svg-icon-light-warning")]
        WarningLight,

        [Description("svg-icon-light-info")]
        InfoLight,

        [Description("svg-icon-light-light")]
        LightLight,

        [Description("svg-icon-light-dark")]
        DarkLight
    }
}
