/*
 * Maps four input types to lowercase type strings in Description attributes.
 */
using System.ComponentModel;

namespace Gallelin.Enums;

public enum FormControlType
{
    [Description("text")]
    Text,
    [Description("email")]
    Email,
    [Description("password")]
    Password,
    [Description("number")]
    Number,
}
