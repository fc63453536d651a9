/*
 * Lists modal sizes, each mapped by a Description attribute to its text.
 */
using System.ComponentModel;

namespace Gallelin.Enums;

public enum ModalSize
{
    [Description("modal-sm")]
    Small,
    [Description("")]
    Default,
    [Description("modal-lg")]
    Large,
    [Description("modal-xl")]
    Extralarge,
}
