/*
 * Lists menu trigger modes; Hover's Description text pairs click by default with hover under lg.
 */
using System.ComponentModel;

namespace Gallelin.Enums;

public enum MenuTriggerKind
{
    [Description("{default:'click', lg: 'hover'}")]
    Hover,
    [Description("click")]
    Click,
}
