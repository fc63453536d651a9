/*
 * Paging control styles; each Description holds a lower-case snake_case token, so FullLastNumbers
 * yields full_last_numbers.
 */
using System.ComponentModel;

namespace Gallelin.Components.Forms
{
    public enum PagingTypeKind
    {
        [Description("numbers")]
        Numbers,
        [Description("simple")]
        Simple,
        [Description("simple_numbers")]
        SimpleNumbers,
        [Description("full")]
        Full,
        [Description("full_numbers")]
        FullNumbers,
        [Description("full_last_numbers")]
        FullLastNumbers
    }
}
