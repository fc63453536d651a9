/*
 * Units a selection can cover, row, column or cell, given as lower-case Description tokens.
 */
using System.ComponentModel;

namespace Gallelin.Components.Forms
{
    public enum SelectItemsKind
    {
        [Description("row")]
        Row,
        [Description("column")]
        Column,
        [Description("cell")]
        Cell
    }
}
