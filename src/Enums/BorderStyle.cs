/*
 * Maps border side and line style choices to CSS class text held in Description attributes.
 */
using System.ComponentModel;

namespace Gallelin.Enums;

public enum BorderStyle
{
    [Description("border")]
    Solid,

    [Description("border-top")]
    Top,

    [Description("border-start")]
    Start,

    [Description("border-end")]
    End,

    [Description("border-bottom")]
    Bottom,

    /// <summary>
    /// From Dashed on, each description holds two space-separated classes, the base border class
    /// plus a style class, so TopDashed yields border border-top-dashed; the plain side members
    /// above carry one class.
    /// </summary>
    [Description("border border-dashed")]
    Dashed,

    [Description("border border-top-dashed")]
    TopDashed,

    [Description("border border-start-dashed")]
    StartDashed,

    [Description("border border-end-dashed")]
    EndDashed,

    [Description("border border-bottom-dashed")]
    BottomDashed,

    [Description("border border-dotted")]
    Dotted,
    [Description("border border-top-dotted")]
    TopDotted,
    [Description("border border-start-dotted")]
    StartDotted,
    [Description("border border-end-dotted")]
    EndDotted,
    [Description("border border-bottom-dotted")]
    BottomDotted
}
