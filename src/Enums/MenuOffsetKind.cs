/*
 * Defines one menu offset, its text kept in a Description attribute.
 */
using System.ComponentModel;

namespace Gallelin.Enums;

public enum MenuOffsetKind
{
    [Description("-15px, 0")]
    Minus15px_0px,
}
