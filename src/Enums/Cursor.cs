/*
 * Maps mouse cursor choices to class text, each formed as cursor- plus the cursor name, so
 * NotAllowed yields cursor-not-allowed.
 */
using System.ComponentModel;

namespace Gallelin.Enums;

public enum Cursor
{
    [Description("cursor-auto")]
    Auto,

    [Description("cursor-pointer")]
    Pointer,

    [Description("cursor-default")]
    Default,

    [Description("cursor-not-allowed")]
    NotAllowed,

    [Description("cursor-wait")]
    Wait,

    [Description("cursor-move")]
    Move,

    [Description("cursor-help")]
    Help,

    [Description("cursor-crosshair")]
    Crosshair
}
