/*
 * Names flex layout classes in two matching halves: eight base members, then the same eight with
 * an lg infix, each string stored in a Description attribute.
 */
using System.ComponentModel;

namespace Gallelin.Enums;

public enum FlexLayout
{
    [Description("flex-root")]
    Root,
    [Description("flex-column-auto")]
    ColumnAuto,
    [Description("flex-column-fluid")]
    ColumnFluid,
    [Description("flex-row-auto")]
    RowAuto,
    [Description("flex-row-fluid")]
    RowFluid,
    /// <summary>
    /// Center, Start and End share their strings with FlexAlign.Center, FlexAlign.Start and
    /// FlexAlign.End, so either enum yields the same class.
    /// </summary>
    [Description("flex-center")]
    Center,
    [Description("flex-start")]
    Start,
    [Description("flex-end")]
    End,
    [Description("flex-lg-root")]
    LgRoot,
    [Description("flex-lg-column-auto")]
    LgColumnAuto,
    [Description("flex-lg-column-fluid")]
    LgColumnFluid,
    [Description("flex-lg-row-auto")]
    LgRowAuto,
    [Description("flex-lg-row-fluid")]
    LgRowFluid,
    [Description("flex-lg-center")]
    LgCenter,
    [Description("flex-lg-start")]
    LgStart,
    [Description("flex-lg-end")]
    LgEnd
}
