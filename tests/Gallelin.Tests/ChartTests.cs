/*
 * Renders a ColumnChart with one series, checks that the chart's init call was made, then disposes
 * the rendered components and checks that the destroy call received the chart id "c".
 */
using Gallelin.Components.ApexCharts;
using Gallelin.Components.Models;

namespace Gallelin.Tests;

public class ChartTests : GallelinTest
{
    [Fact]
    public async Task DisposingAChartDestroysIt()
    {
        Render<ColumnChart>(p => p.Add(x => x.Id, "c").Add(x => x.Data, [new LineChartData { Name = "A", Data = [1] }]));
        JSInterop.VerifyInvoke("ZalvatiaApexChartComponent.init");
        await DisposeComponentsAsync();
        Assert.Equal("c", JSInterop.VerifyInvoke("ZalvatiaApexChartComponent.destroy").Arguments[0]);
    }
}
