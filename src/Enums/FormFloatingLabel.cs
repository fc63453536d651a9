/*
 * Holds one member, Floating, whose Description names the floating-label class.
 */
using System.ComponentModel;

namespace Gallelin.Enums;

public enum FormFloatingLabel
{
    [Description("form-floating")]
    Floating
}
