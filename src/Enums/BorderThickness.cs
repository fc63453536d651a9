/*
 * Maps border width choices, for all sides or one side, to CSS class text held in Description
 * attributes.
 */
using System.ComponentModel;

namespace Gallelin.Enums;

public enum BorderThickness
{
    [Description("")]
    None,

    /// <summary>
    /// B0 through B5 set the width on all sides, from border-0 to border-5.
    /// </summary>
    [Description("border-0")]
    B0,

    [Description("border-1")]
    B1,

    [Description("border-2")]
    B2,

    [Description("border-3")]
    B3,

    [Description("border-4")]
    B4,

    [Description("border-5")]
    B5,
    /// <summary>
    /// Side members follow the pattern B{width}_{Side} and yield border-{side}-{width}; for example
    /// B2_Right yields border-right-2 and, by declaration order, has the implicit value 15.
    /// </summary>
    [Description("border-top-0")]
    B0_Top,

    [Description("border-top-1")]
    B1_Top,

    [Description("border-top-2")]
    B2_Top,

    [Description("border-top-3")]
    B3_Top,

    [Description("border-top-4")]
    B4_Top,

    [Description("border-top-5")]
    B5_Top,
    /// <summary>
    /// Sides are named right and left here, not start and end as in BorderStyle, so the two enums
    /// produce different side class names.
    /// </summary>
    [Description("border-right-0")]
    B0_Right,

    [Description("border-right-1")]
    B1_Right,

    [Description("border-right-2")]
    B2_Right,

    [Description("border-right-3")]
    B3_Right,

    [Description("border-right-4")]
    B4_Right,

    [Description("border-right-5")]
    B5_Right,

    [Description("border-bottom-0")]
    B0_Bottom,

    [Description("border-bottom-1")]
    B1_Bottom,

    [Description("border-bottom-2")]
    B2_Bottom,

    [Description("border-bottom-3")]
    B3_Bottom,

    [Description("border-bottom-4")]
    B4_Bottom,

    [Description("border-bottom-5")]
    B5_Bottom,

    [Description("border-left-0")]
    B0_Left,

    [Description("border-left-1")]
    B1_Left,

    [Description("border-left-2")]
    B2_Left,

    [Description("border-left-3")]
    B3_Left,

    [Description("border-left-4")]
    B4_Left,

    [Description("border-left-5")]
    B5_Left,

}
