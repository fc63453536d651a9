/*
 * Lists eight menu placements, each member carrying its text form in a Description attribute.
 */
using System.ComponentModel;

namespace Gallelin.Enums;

public enum MenuPlacementKind
{
    /// <summary>
    /// Text is the lowercase side then the alignment, joined by a hyphen.
    /// </summary>
    [Description("top-start")]
    TopStart,
    [Description("top-end")]
    TopEnd,
    [Description("bottom-start")]
    BottomStart,
    [Description("bottom-end")]
    BottomEnd,
    [Description("left-start")]
    LeftStart,
    [Description("left-end")]
    LeftEnd,
    [Description("right-start")]
    RightStart,
    [Description("right-end")]
    RightEnd,
}
