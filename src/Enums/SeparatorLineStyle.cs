/*
 * Maps separator line styles to class names; None carries an empty Description.
 */
using System.ComponentModel;

namespace Gallelin.Enums
{
    public enum SeparatorLineStyle
    {
        [Description("")]
        None,

        [Description("separator-dashed")]
        Dashed,

        [Description("separator-dotted")]
        Dotted
    }
}
