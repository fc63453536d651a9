/*
 * Maps small-size spinner variants to class names, one per spinner kind.
 */
using System.ComponentModel;

namespace Gallelin.Enums
{
    public enum SpinnerSize
    {
        [Description("spinner-border-sm")]
        BorderSm,

        [Description("spinner-grow-sm")]
        GrowSm
    }
}
