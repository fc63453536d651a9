/*
 * Maps select control styles to class names, with Normal carrying an empty Description.
 */
using System.ComponentModel;

namespace Gallelin.Enums
{
    public enum SelectStyle
    {
        [Description("")]
        Normal,

        [Description("form-select-transparent")]
        Transparent,

        [Description("form-select-solid")]
        Solid
    }
}
