/*
 * Maps base button kinds to class text: btn, btn-icon, btn-custom and btn-flex.
 */
using System.ComponentModel;

namespace Gallelin.Enums;

public enum ButtonProperties
{
    [Description("btn")]
    Auto,

    [Description("btn-icon")]
    Icon,

    [Description("btn-custom")]
    Custom,

    [Description("btn-flex")]
    Flex
}
