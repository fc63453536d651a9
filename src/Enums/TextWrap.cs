/*
 * Maps wrapping and non-wrapping text to their class-name strings via Description.
 */
using System.ComponentModel;

namespace Gallelin.Enums
{
    public enum TextWrap
    {
        [Description("text-wrap")]
        Wrap,

        [Description("text-nowrap")]
        NoWrap
    }
}
