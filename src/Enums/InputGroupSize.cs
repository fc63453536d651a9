/*
 * Input-group sizes, each with its CSS class in a Description attribute.
 */
using System.ComponentModel;
namespace Gallelin.Enums;

public enum InputGroupSize
{
    [Description("input-group-sm")]
    Sm,
    [Description("input-group-lg")]
    Lg
}
