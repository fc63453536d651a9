/*
 * Settings for grouping table rows: DataSrc names the grouping data sources and ClassName an
 * optional class name.
 */
namespace Gallelin.Components.Forms;


/* https://datatables.net/reference/option/rowGroup.dataSrc */
//https://datatables.net/extensions/rowgroup/examples/initialisation/arrayLabel.html

public class GroupOptions
{
    public string[] DataSrc { get; set; } = Array.Empty<string>();
    public string? ClassName { get; set; }
}
