/*
 * Holds one member, Normal, mapped to the clearfix class.
 */
using System.ComponentModel;

namespace Gallelin.Enums;

public enum ClearFix
{
    [Description("clearfix")]
    Normal
}
