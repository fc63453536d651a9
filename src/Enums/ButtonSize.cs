/*
 * Maps button sizes to btn-sm, btn-lg or btn-block class text.
 */
using System.ComponentModel;

namespace Gallelin.Enums;

public enum ButtonSize
{
    [Description("btn-sm")]
    Small,

    [Description("btn-lg")]
    Large,

    [Description("btn-block")]
    Block
}
