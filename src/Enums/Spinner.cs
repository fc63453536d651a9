/*
 * Maps the two spinner kinds, border and Grow, to class names.
 */
using System.ComponentModel;

namespace Gallelin.Enums
{
    public enum Spinner
    {
        [Description("spinner-border")]
        border,

        [Description("spinner-grow")]
        Grow
    }
}
