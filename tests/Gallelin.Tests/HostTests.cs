/*
 * Playwright smoke test of the host's index page: it checks the heading text, that each expected
 * script library is present on window, and that no errors were collected.
 */
namespace Gallelin.Tests;

public class HostTests(BrowserFixture fixture) : BrowserTest(fixture)
{
    [Fact]
    public async Task IndexRendersWithScriptsLoaded()
    {
        var page = await OpenAsync("/");
        Assert.Equal("Gallelin test host", await page.InnerTextAsync("h1#smoke"));
        Assert.True(await page.EvaluateAsync<bool>(
            "() => !!(window.jQuery && $.fn.select2 && $.fn.dataTable && window.bootstrap && window.Tagify && window.ApexCharts && window.Swal && window.toastr && window.Inputmask && window.KTUtil)"));
        Assert.True(Errors.Count == 0, string.Join("\n", Errors));
    }
}
