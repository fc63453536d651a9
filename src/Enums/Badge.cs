/*
 * Badge shape classes; Normal is the base badge class, and Sircle maps to badge-circle.
 */
using System.ComponentModel;

namespace Gallelin.Enums;

public enum Badge
{
    [Description("badge")]
    Normal,
    [Description("badge-square")]
    Square,
    [Description("badge-circle")]
    Sircle,
    [Description("badge-outline")]
    Outline
}
