/*
 * Maps symbol shape variants, Normal, Circle and Label, to class-name strings.
 */
using System.ComponentModel;

namespace Gallelin.Enums
{
    public enum Symbol
    {

        [Description("symbol")]
        Normal,

        [Description("symbol-circle")]
        Circle,

        [Description("symbol-label")]
        Label
    }
}
