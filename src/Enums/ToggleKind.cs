/*
 * Lists kinds of toggled component, each with a Description that is the member name in lower case,
 * such as modal.
 */
using System.ComponentModel;

namespace Gallelin.Enums
{
    public enum ToggleKind
    {
        [Description("tooltip")]
        Tooltip,

        [Description("modal")]
        Modal,

        [Description("collapse")]
        Collapse,

        [Description("popover")]
        Popover,

        [Description("tab")]
        Tab
    }
}
