/*
 * Browser tests of the DataTable components on /datatable, /datatable-url and /datatable-interop:
 * paging, ordering and row grouping under a Greek culture, row and cell clicks with selection, the
 * table methods, column kinds and their click events, loading from a URL on the client and the
 * server, and the interop calls. LogAsync waits for a line in the page's #log and returns the
 * whole log so several lines can be checked at once; TextAsync reads the first match of a
 * selector. Every test ends with an empty Errors list.
 */
using Microsoft.Playwright;

namespace Gallelin.Tests;

public class DatatableBrowserTests(BrowserFixture fixture) : BrowserTest(fixture)
{
    static async Task<string> LogAsync(IPage page, string text)
    {
        // The text goes in as the predicate's argument instead of being spliced into the JS, so
        // quotes in it need no escaping.
        await page.WaitForFunctionAsync("t => document.querySelector('#log').textContent.includes(t)", text);
        return await page.InnerTextAsync("#log");
    }

    /// <summary>
    /// First keeps Playwright's strict locator from failing when the selector matches several
    /// elements.
    /// </summary>
    static Task<string> TextAsync(IPage page, string selector) => page.Locator(selector).First.InnerTextAsync();

    [Fact]
    public async Task DataTablePagesOrdersGroupsAndRendersColumns()
    {
        var page = await OpenAsync("/datatable");
        // In Greek (decimal ","), the plain number column still orders by value.
        await page.EvaluateAsync("() => localStorage.setItem('applicationCulture', 'el-GR')");
        // Reloaded so the stored culture is used when the app starts.
        await page.ReloadAsync();
        await page.WaitForSelectorAsync("#dt tbody tr.dtrg-group");
        // The :not(.dtrg-group) filter leaves out the group header rows, so five data rows are on
        // the first page.
        Assert.Equal(5, await page.Locator("#dt tbody tr:not(.dtrg-group)").CountAsync());
        Assert.Equal("Athens", await TextAsync(page, "#dt tbody tr.dtrg-group"));
        Assert.Contains("text-gray-800", await page.Locator("#dt tbody tr:not(.dtrg-group) td:nth-child(2)").First.GetAttributeAsync("class"));
        Assert.Equal("111.765", await TextAsync(page, "#dt tbody td b"));
        // Headers are clicked in the scroll head, the header copy DataTables shows with scrolling
        // on; ordering by the second column puts Customer 01 first.
        await page.ClickAsync("#dt_wrapper .dataTables_scrollHead th:nth-child(2)");
        await page.WaitForFunctionAsync("() => document.querySelector('#dt tbody tr:not(.dtrg-group) td:nth-child(2)').textContent === 'Customer 01'");
        await page.ClickAsync("#dt_paginate .next");
        // With five rows a page, the second page of 12 rows starts at row 6, shown in the Greek
        // info text.
        Assert.StartsWith("Εμφανίζονται 6 έως 10 από 12", await TextAsync(page, "#dt_info"));
        await page.ClickAsync("#dt_wrapper .dataTables_scrollHead th:nth-child(5)");
        await page.ClickAsync("#dt_wrapper .dataTables_scrollHead th:nth-child(5)");
        // Two clicks toggle the fifth column's order twice, after which 447.06 must lead.
        await page.WaitForFunctionAsync("() => document.querySelector('#dt tbody tr:not(.dtrg-group) td:nth-child(5)').textContent === '447.06'");
        Assert.Empty(Errors);
    }

    [Fact]
    public async Task DataTableRaisesClicksAndSelection()
    {
        var page = await OpenAsync("/datatable");
        var rows = page.Locator("#dt tbody tr:not(.dtrg-group)");
        await rows.Nth(0).Locator("td:nth-child(2)").ClickAsync();
        await rows.Nth(0).Locator("input[type=checkbox]").ClickAsync();
        // Checking the second row deselects the first, so one row stays selected: the log gets
        // "deselect 3" and "select 6", and the first row's box ends unchecked.
        await rows.Nth(1).Locator("input[type=checkbox]").ClickAsync();
        var log = await LogAsync(page, "select 6");
        // The first visible row has id 3; the row event carries id and name, and the cell event
        // the zero-based column index 1 with its value.
        Assert.Contains("row 3 Customer 03\ncell 1 Customer 03", log);
        Assert.Contains("select 3", log);
        Assert.Contains("deselect 3", log);
        Assert.False(await rows.Nth(0).Locator("input[type=checkbox]").IsCheckedAsync());
        Assert.Empty(Errors);
    }

    [Fact]
    public async Task DataTableMethodsSearchReadAndReload()
    {
        var page = await OpenAsync("/datatable");
        await page.WaitForSelectorAsync("#dt tbody tr.dtrg-group");
        await page.ClickAsync("#api");
        var log = await LogAsync(page, "reloaded");
        // One line reports the search state, the ordered column, a count and each column's search
        // value, with city filtered to Patras.
        Assert.Contains("""search {"Value":"","Regex":false} order 2 count 4 columns id=,name=,city=Patras,amount=,amount=""", log);
        Assert.Contains("select 1", log);
        Assert.Contains("select 4", log);
        Assert.Contains("reloaded 5", log);
        // The methods also added classes to the header, the body and one column's cells.
        Assert.Contains("head-x", await page.GetAttributeAsync("#dt_wrapper .dataTables_scrollHead thead", "class"));
        Assert.Contains("text-primary", await page.GetAttributeAsync("#dt tbody", "class"));
        Assert.Contains("col-x", await page.Locator("#dt tbody td:nth-child(2)").First.GetAttributeAsync("class"));
        Assert.Empty(Errors);
    }

    [Fact]
    public async Task ColumnKindsRenderAndRaiseTheirClicks()
    {
        var page = await OpenAsync("/datatable");
        var row = page.Locator("#kinds tbody tr").First;
        // The badge is rendered after the table is set up, so the test waits for it.
        await page.WaitForSelectorAsync("#kinds span.badge");
        // The badge column shows the city upper-cased.
        Assert.Equal("ATHENS", await row.Locator("span.badge").InnerTextAsync());
        Assert.Equal("On hold", await TextAsync(page, "#kinds tbody tr:nth-child(2) td:nth-child(2)"));
        // The currency column shows 111.765 with two decimals and a euro sign; the final \d
        // accepts either rounding.
        Assert.Matches(@"^111\.7\d €$", await row.Locator("td:nth-child(3)").InnerTextAsync());
        Assert.Equal("2024-01-04", await row.Locator("td:nth-child(4)").InnerTextAsync());
        // The tooltip is raised by a dispatched mouseover instead of a real hover.
        await row.Locator("td:nth-child(5) [data-bs-toggle=tooltip]").DispatchEventAsync("mouseover");
        await page.WaitForSelectorAsync(".tooltip:has-text('Home city')");
        // Clicks the first link or button in cells 3, 6, 7 and 8, which logs the currency, link,
        // button and action lines.
        foreach (var cell in new[] { 3, 6, 7, 8 }) await row.Locator($"td:nth-child({cell}) a, td:nth-child({cell}) button").First.ClickAsync();
        // Dispatching the click reaches the menu items without Playwright's visibility checks, so
        // the menu need not be open.
        await row.Locator("a:has-text('Edit')").DispatchEventAsync("click");
        await row.Locator("a:has-text('Drop')").DispatchEventAsync("click");
        // The drop entry is clicked last, so waiting for its line covers the lines before it.
        var log = await LogAsync(page, "menu drop False 3");
        foreach (var line in new[] { "currency 111.765", "link Customer 03 Athens", "button 3", "action 3", "menu edit True 3" }) Assert.Contains(line, log);
        // The clicked button is left with its indicator on.
        await page.WaitForSelectorAsync("#kinds button[data-kt-indicator=on]");
        Assert.Empty(Errors);
    }

    [Fact]
    public async Task DataTableFromUrlLoadsPagesSearchesAndLooksUpRows()
    {
        var page = await OpenAsync("/datatable-url");
        // The client-side table counts all 57 rows, the server-side one shows its first page of 10
        // out of 57.
        await page.WaitForFunctionAsync("() => document.querySelector('#client_info')?.textContent.includes('of 57')");
        await page.WaitForFunctionAsync("() => document.querySelector('#server_info')?.textContent.startsWith('Showing 1 to 10 of 57')");
        Assert.Equal("57", await TextAsync(page, "#server tbody td"));
        await page.FillAsync("#server_filter input", "Athens");
        // The server filters by "Athens" and reports 11 matching entries.
        await page.WaitForFunctionAsync("() => document.querySelector('#server_info').textContent.includes('of 11 entries')");
        await page.ClickAsync("#post");
        var log = await LogAsync(page, "index");
        // The posted request carries the filter value and the table's current order.
        Assert.Contains("""Search":{"Value":"Athens","Regex":false},"Order":[{"Column":1,"Dir":"desc"}]""", log);
        Assert.Contains("index 5", log);
        // Ordered by City, then by Id downwards, Customer 30 comes after Customer 35.
        await page.FillAsync("#server_filter input", "Customer 3");
        await page.WaitForFunctionAsync("() => document.querySelector('#server_info').textContent.includes('of 10 entries')");
        // Ordered through the DataTables API: column 2 ascending, then column 0 descending, so 35
        // leads the filtered rows.
        await page.EvaluateAsync("() => jQuery('#server').DataTable().order([[2, 'asc'], [0, 'desc']]).draw()");
        await page.WaitForFunctionAsync("() => document.querySelector('#server tbody td').textContent === '35'");
        await page.ClickAsync("#post");
        Assert.Contains("index 1", await LogAsync(page, "index 1"));
        // A table read from its own markup, reloaded with its content, is set up once it is in the page.
        await page.WaitForSelectorAsync("#dom_wrapper");
        Assert.Empty(Errors);
    }

    [Fact]
    public async Task InteropInitsReloadsSetsClassesAndListens()
    {
        var page = await OpenAsync("/datatable-interop");
        // The ajax table loads five rows and the rows table starts with three; #go adds a fourth
        // and applies a row class and a column class.
        await page.WaitForSelectorAsync("#ajax tbody tr:nth-child(5)");
        Assert.Equal(3, await page.Locator("#rows tbody tr").CountAsync());
        await page.ClickAsync("#go");
        await page.WaitForSelectorAsync("#rows tbody tr:nth-child(4)");
        Assert.Contains("row-x", await page.GetAttributeAsync("#rows tbody tr", "class"));
        Assert.Contains("col-x", await page.GetAttributeAsync("#rows thead th:nth-child(2)", "class"));
        // Splitting the log on "xhr.dt" into three parts means that event was logged exactly
        // twice.
        await page.WaitForFunctionAsync("() => document.querySelector('#log').textContent.split('xhr.dt').length === 3");
        Assert.Contains("draw.dt", await page.InnerTextAsync("#log"));
        Assert.Equal("42", await TextAsync(page, "#parts td[style]"));
        Assert.Empty(Errors);
    }
}
