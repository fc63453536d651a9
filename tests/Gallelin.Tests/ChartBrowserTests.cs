/*
 * Browser tests for the /charts page: they wait for ApexCharts to draw into each chart's element,
 * count series or bars, read legend, axis and fill values, then assert that no errors were
 * collected.
 */
using Microsoft.Playwright;

namespace Gallelin.Tests;

public class ChartBrowserTests(BrowserFixture fixture) : BrowserTest(fixture)
{
    [Fact]
    public async Task PieDonutSemiDonutAndRadialBarDrawThePagesData()
    {
        var page = await OpenAsync("/charts");
        foreach (var id in new[] { "pie", "donut", "semi" })
        {
            await page.WaitForSelectorAsync($"#{id} .apexcharts-pie-series");
            Assert.Equal(3, await page.Locator($"#{id} .apexcharts-pie-series").CountAsync());
        }
        Assert.Contains("Rent", await page.InnerTextAsync("#donut .apexcharts-legend"));
        Assert.Equal(3, await page.Locator("#radial .apexcharts-radial-series").CountAsync());
        Assert.True(Errors.Count == 0, string.Join("\n", Errors));
    }

    [Fact]
    public async Task LineAndColumnChartsShowThePagesSeriesAndFormatters()
    {
        var page = await OpenAsync("/charts");
        await page.WaitForSelectorAsync("#column .apexcharts-bar-area");
        Assert.Equal(8, await page.Locator("#column .apexcharts-bar-area").CountAsync());
        Assert.Equal(["Water", "Power"], await page.Locator("#column .apexcharts-legend-text").AllInnerTextsAsync());
        Assert.Contains("Jan", await page.TextContentAsync("#column .apexcharts-xaxis"));
        Assert.Equal(8, await page.Locator("#line .apexcharts-bar-area").CountAsync());
        // The [prefix, suffix] formatter of the y axis labels.
        Assert.EndsWith(" €", await page.TextContentAsync("#line .apexcharts-yaxis-label >> nth=0"));
        Assert.True(Errors.Count == 0, string.Join("\n", Errors));
    }

    [Fact]
    public async Task ThemeSwitchRedrawsInTheModesColours()
    {
        var page = await OpenAsync("/charts");
        var slice = "#pie .apexcharts-pie-series path >> nth=0";
        await page.WaitForSelectorAsync(slice);
        // The first slice starts in its light-mode fill; after the theme attribute changes it must
        // turn red, which shows the chart follows data-bs-theme.
        Assert.Equal("rgba(13,110,253,1)", await page.GetAttributeAsync(slice, "fill"));
        await page.ClickAsync("#hide-columns");
        // Changes the theme directly on the html element rather than through a control on the
        // page.
        await page.EvaluateAsync("() => document.documentElement.setAttribute('data-bs-theme', 'dark')");
        // Expect retries until the redraw has applied the new fill.
        await Assertions.Expect(page.Locator(slice)).ToHaveAttributeAsync("fill", "rgba(255,0,0,1)");
        // A single svg left in #pie shows the redraw replaced the chart rather than adding a
        // second one beside it.
        Assert.Equal(1, await page.Locator("#pie svg.apexcharts-svg").CountAsync());
        Assert.True(Errors.Count == 0, string.Join("\n", Errors));
    }
}
