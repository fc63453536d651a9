/*
 * Scrolling settings with defaults of 20 for DisplayBuffer, 200 for ServerWait, 0.5 for
 * BoundaryScale and no fixed RowHeight.
 */
namespace Gallelin.Components.Forms;

public class ScrollerOptions
{
    public bool LoadingIndicator { get;set; }

    public int DisplayBuffer { get; set; } = 20;
    public int? RowHeight { get; set; } 
    public int ServerWait { get; set; } = 200;
    public double BoundaryScale { get; set; } = 0.5;
}
