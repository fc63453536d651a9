/*
 * Each member carries its input-group CSS class name in a Description attribute.
 */
using System.ComponentModel;

namespace Gallelin.Enums;

public enum InputGroup
{
    [Description("input-group")]
    Group,
    [Description("input-group-solid")]
    GroupSolid,
    [Description("input-group-prepend")]
    GroupPrepend,
    [Description("input-group-text")]
    GroupText,
}
