/*
 * Holds a single member, Trunc, tied to the text-truncate class string.
 */
using System.ComponentModel;

namespace Gallelin.Enums
{
    public enum TextTruncate
    {
        [Description("text-truncate")]
        Trunc
    }
}
