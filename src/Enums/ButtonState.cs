/*
 * Maps button states to the active and disabled class text.
 */
using System.ComponentModel;

namespace Gallelin.Enums;

public enum ButtonState
{
    [Description("active")]
    Active,

    [Description("disabled")]
    Disabled
}
