/*
 * Maps tooltip severities to text colour class strings, e.g. Error uses text-danger and General
 * uses text-white.
 */
using System.ComponentModel;

namespace Gallelin.Enums
{
    public enum TooltipKind
    {
        [Description("text-white")]
        General,

        [Description("text-info")]
        Information,

        [Description("text-warning")]
        Warning,

        [Description("text-danger")]
        Error
    }
}
