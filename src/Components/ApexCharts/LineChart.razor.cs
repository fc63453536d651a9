/*
 * Builds options for an ApexCharts vertical bar chart from Data and ColumnNames and passes them,
 * with the host div's Id and a .NET object reference, to ZalvatiaApexChartComponent.init after
 * every render. Series colours and several label colours are read from CSS variables each time the
 * options are built. As a result, the re-render that the script-invokable OnThememodeChanged
 * triggers picks up the current theme values. The object reference is created before the first
 * render and released on disposal, after the script side is asked to destroy the chart.
 */
using Gallelin.Norrotor.Libs;
using Gallelin.Components.Models;
using Gallelin.Enums;
using Gallelin.Extensions;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;

namespace Gallelin.Components.ApexCharts
{
    public class LineChart : KTComponent, IAsyncDisposable, IDisposable
    {
        private DotNetObjectReference<LineChart> _dotNetRef = default!;

        [Inject]
        private IKTTheme KTTheme { get; set; } = default!;

        [Parameter]
        public double OpacityFrom { get; set; }

        [Parameter]
        public bool UserSeriesColors { get; set; }

        [Parameter]
        public List<string> ColumnNames { get; set; } = new();

        [Parameter]
        public List<LineChartData> Data { get; set; } = new();

        [Parameter]
        public int StrokeWidth { get; set; } = 1;

        /// <summary>
        /// Percentage of the category slot each column takes: 30 becomes the string "30%" in
        /// plotOptions.bar.columnWidth.
        /// </summary>
        [Parameter]
        public int ColumnWidth { get; set; } = 30;

        /// <summary>
        /// The div's Id is what init and destroy receive to locate this chart; the
        /// data-kt-chart-info attribute is a fixed literal.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
            __builder.OpenElement(0, "div");
            __builder.AddAttribute(1, "id", Id);
            __builder.AddAttribute(2, "class", GetClasses());
            __builder.AddAttribute(3, "data-kt-chart-info", "Info");
            __builder.CloseElement();
        }

        protected override void OnInitialized()
        {
            base.OnInitialized();

            // Created before any render so the first OnAfterRenderAsync can hand it to the script.
            _dotNetRef = DotNetObjectReference.Create(this);
        }

        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            await base.OnAfterRenderAsync(firstRender);

            // Called on every render, so the options are rebuilt and re-sent each time, including
            // after OnThememodeChanged.
            await ExecuteVoidJS("ZalvatiaApexChartComponent.init", Id, await CreateOptions(), _dotNetRef);
        }

        /// <summary>
        /// Explicit interface implementation, reachable only through IAsyncDisposable; the chart is
        /// destroyed by Id before the reference is released.
        /// </summary>
        async ValueTask IAsyncDisposable.DisposeAsync()
        {
            await ExecuteVoidJS("ZalvatiaApexChartComponent.destroy", Id);
            _dotNetRef?.Dispose();
        }

        public void Dispose()
        {
            GC.SuppressFinalize(this);
            _dotNetRef.Dispose();
        }

        /// <summary>
        /// Resolves each KTColor to its description string and awaits its CSS variable value one
        /// lookup at a time, keeping input order; an empty sequence gives an empty array.
        /// </summary>
        private async Task<string[]> GetChartColors(IEnumerable<KTColor> colors)
        {
            var hex = new List<string>();
            foreach (var item in colors)
            {
                var color = await KTUtils.GetCssVariableValue(item.GetDescription());
                hex.Add(color);
            }

            return hex.ToArray();
        }

        private async Task<object> CreateOptions()
        {
            // Projected lazily; the anonymous objects carry the lower-case property names name and
            // data, the series shape ApexCharts reads.
            var series = Data.Select(x => new { name = x.Name, data = x.Data });
            // Colours follow Data order, so colour i goes with series i; for three series, three
            // lookups are awaited.
            var colors = await GetChartColors(Data.Select(x => x.Color));

            // Several values inside this object are awaited while it is built. The legend, x-axis
            // and y-axis label colours each do a separate lookup of --bs-gray-600, and fill.colors
            // calls GetChartColors again, repeating the lookups already made for colors. The
            // x-axis label colour array is that single value repeated 12 times, matching
            // tickAmount 12. The y-axis range is fixed at 0 to 6 whatever Data holds, and its
            // formatter is a two-string array with an empty prefix and a euro suffix.
            return new
            {
                series = series,
                colors = colors,
                chart = new
                {
                    fontFamily = "Inter , sans-serif",
                    type = "bar",
                    height = 350,
                    toolbar = new
                    {
                        show = false
                    },
                    offsetY = 20
                },
                plotOptions = new
                {
                    bar = new
                    {
                        horizontal = false,
                        columnWidth = $"{ColumnWidth}%",
                        borderRadius = 5
                    }
                },
                legend = new
                {
                    show = true,
                    showForSingleSeries = true,
                    position = "top",
                    horizontalAlign = "left",
                    offsetX = 0,
                    labels = new
                    {
                        useSeriesColors = false,
                        colors = new string[] { await KTUtils.GetCssVariableValue("--bs-gray-600") }
                    }
                },
                dataLabels = new
                {
                    enabled = false
                },
                fill = new
                {
                    colors = await GetChartColors(Data.Select(x => x.Color))
                },
                stroke = new
                {
                    curve = "smooth",
                    show = true,
                    width = 5,
                    colors = new string[] { "transparent" }
                },
                xaxis = new
                {
                    categories = ColumnNames,
                    axisBorder = new
                    {
                        show = false
                    },
                    axisTicks = new
                    {
                        show = true
                    },
                    tickAmount = 12,
                    labels = new
                    {
                        rotateAlways = true,
                        rotate = -45,
                        show = false,
                        style = new
                        {
                            colors = Enumerable.Repeat(await KTUtils.GetCssVariableValue("--bs-gray-600"), 12).ToArray(),
                            fontSize = "12px",
                            fontWeight = "bold"
                        }
                    },
                    offsetY = 2,
                    crosshairs = new
                    {
                        position= "front",
                        stroke = new
                        {
                            width = 1,
                            dashArray = 3
                        }
                    },
                    tooltip = new
                    {
                        enabled = true,
                        offsetY = 0,
                        style = new
                        {
                            fontSize = "12px"
                        }
                    }
                },
                yaxis = new
                {
                    min = 0,
                    max = 6,
                    labels = new
                    {
                        style = new
                        {
                            colors = new string[] { await KTUtils.GetCssVariableValue("--bs-gray-600") },
                            fontSize = "12px"
                        },
                        formatter = new string[] { string.Empty, " €" }
                    }
                },
                tooltip = new
                {
                    style = new
                    {
                        fontSize = "12px"
                    }
                },
                grid = new
                {
                    show = true,
                    borderColor = "#f0f0f0",
                    strokeDashArray = 4,
                    position = "back",
                    yaxis = new
                    {
                        lines = new
                        {
                            show = true
                        }
                    },
                    row = new
                    {
                        opacity = 0.1
                    }
                }
            };
        }

        [JSInvokable("OnThememodeChanged")]
        public Task OnThememodeChanged()
        {
            // Marshals the re-render onto the component's dispatcher; OnAfterRenderAsync then
            // rebuilds the options with newly read CSS values.
            return InvokeAsync(StateHasChanged);
        }
    }
}
