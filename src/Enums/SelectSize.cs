/*
 * Maps select control sizes to class names; Medium carries an empty Description.
 */
using System.ComponentModel;

namespace Gallelin.Enums
{
    public enum SelectSize
    {
        [Description("form-select-sm")]
        Small,

        [Description("")]
        Medium,

        [Description("form-select-lg")]
        Large
    }
}
