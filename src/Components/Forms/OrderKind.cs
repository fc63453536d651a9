/*
 * Sort directions whose Descriptions hold the tokens asc and desc.
 */
using System.ComponentModel;

namespace Gallelin.Components.Forms
{
    public enum OrderKind
    {
        [Description("asc")]
        Ascending,
        [Description("desc")]
        Descending
    }
}
