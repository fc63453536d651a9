/*
 * Search settings; matching is case-insensitive and smart with regex off unless changed, and
 * Search holds the text.
 */
namespace Gallelin.Components.Forms;


/* https://datatables.net/reference/option/search */

public class SearchOptions
{
    public bool Regex { get; set; }
    public bool CaseInsensitive { get; set; } = true;
    public bool Smart { get; set; } = true;
    public string? Search { get; set; }
}
