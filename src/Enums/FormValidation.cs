/*
 * Maps form validation classes: Default names the row class, and the rest share the fv-plugins
 * prefix.
 */
using System.ComponentModel;

namespace Gallelin.Enums;

public enum FormValidation
{
    [Description("fv-row")]
    Default,
    [Description("fv-plugins")]
    Plugins,
    [Description("fv-plugins-icon-container")]
    IconContainer,
    [Description("fv-plugins-message-container")]
    MessageContainer,
    [Description("fv-plugins-bootstrap5-row-valid")]
    RowValid
}
