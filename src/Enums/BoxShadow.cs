/*
 * Maps box shadow sizes to CSS class text, from shadow-none to shadow-lg.
 */
using System.ComponentModel;

namespace Gallelin.Enums;

public enum BoxShadow
{
    [Description("shadow-none")]
    None,

    [Description("shadow-sm")]
    Sm,

    [Description("shadow")]
    Regular,

    [Description("shadow-lg")]
    Lg

}
