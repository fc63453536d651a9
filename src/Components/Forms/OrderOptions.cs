/*
 * Holds one sort instruction: a column index and a direction.
 */
using Gallelin.Extensions;

namespace Gallelin.Components.Forms;


/* https://datatables.net/reference/option/order */

public class OrderOptions
{
    public int ColumnIndex { get; set; }
    //asc
    //desc
    public OrderKind Direction { get; set; }

    /// <summary>
    /// Formats as an array literal: index 2 with direction description asc gives [2, 'asc'].
    /// </summary>
    public override string ToString()
    {
        return $"[{ColumnIndex}, '{Direction.GetDescription()}']";
    }
}
