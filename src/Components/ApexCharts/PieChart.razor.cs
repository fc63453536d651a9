/*
 * Renders an ApexCharts pie or donut chart by building an options object from the component
 * parameters and passing it, with the element Id and a .NET object reference, to the JS function
 * ZalvatiaApexChartComponent.init after every render. The reference is created once in
 * OnInitialized and lets script call OnThememodeChanged. That call re-renders the component, which
 * rebuilds the options, reads every CSS variable used for colors again and sends the result. The
 * series values, labels and colors are each projected from Data in list order, so item i of each
 * lines up. On async disposal the chart is destroyed through JS before the reference is released.
 */
using Gallelin.Enums;
using Microsoft.JSInterop;
using Gallelin.Components.Models;
using Microsoft.AspNetCore.Components;
using Gallelin.Extensions;
using Gallelin.Norrotor.Libs;

namespace Gallelin.Components.ApexCharts
{
    public partial class PieChart : KTComponent, IAsyncDisposable, IDisposable
    {
        /// <summary>
        /// Created in OnInitialized and passed to JS on each init call; it is what lets script
        /// invoke OnThememodeChanged on this instance. Both dispose paths release it.
        /// </summary>
        DotNetObjectReference<PieChart>? _dotNetRef;

        /// <summary>
        /// Container classes
        /// </summary>
        [Parameter] public Enum[] ContainerClasses { get; set; } = Array.Empty<Enum>();

        /// <summary>
        /// Chart Data
        /// </summary>
        [Parameter] public List<PieData> Data { get; set; } = new List<PieData>();

        /// <summary>
        /// The donut hole/cutout
        /// </summary>
        [Parameter] public bool UseDonutMode { get; set; } = false;

        /// <summary>
        /// Where the chart should start
        /// </summary>
        [Parameter] public int StartAngle { get; set; } = 0;

        /// <summary>
        /// Where the chart should end
        /// </summary>
        [Parameter] public int EndAngle { get; set; } = 360;

        /// <summary>
        /// Donut radius relative for the percentage
        /// </summary>
        [Parameter] public int DonutRadius { get; set; } = 70;

        /// <summary>
        /// Default Total Text
        /// </summary>
        [Parameter] public string TotalText { get; set; } = "Total";

        /// <summary>
        /// Legend Positioning
        /// </summary>
        [Parameter] public string LegendPosition { get; set; } = "bottom";

        /// <summary>
        /// Chart width
        /// </summary>
        [Parameter] public string ChartWidth { get; set; } = "100%";

        /// <summary>
        /// Chart height
        /// </summary>
        [Parameter] public string ChartHeight { get; set; } = "auto";

        /// <summary>
        /// Chart Margin HORIZONTAL
        /// </summary>
        [Parameter] public int ItemMarginHorizontal { get; set; } = 20;

        /// <summary>
        /// Chart Margin VERTICAL
        /// </summary>
        [Parameter] public int ItemMarginVertical { get; set; } = 5;

        /// <summary>
        /// Scale of chart.
        /// </summary>
        [Parameter] public double ChartCustomScale { get; set; } = 1;

        /// <summary>
        /// Chart Offset Y
        /// </summary>
        [Parameter] public int ChartOffsetY { get; set; } = 0;

        /// <summary>
        /// Chart Offset X
        /// </summary>
        [Parameter] public int ChartOffsetX { get; set; } = 0;

        /// <summary>
        /// Label Offset Y
        /// </summary>
        [Parameter] public int LabelOffsetY { get; set; } = 0;

        /// <summary>
        /// Value Offset Y
        /// </summary>
        [Parameter] public int ValueOffsetY { get; set; } = 0;

        /// <summary>
        /// Data Labels Offset
        /// </summary>
        [Parameter] public int DataLabelsOffset { get; set; } = 0;

        /// <summary>
        /// Legend Offset Y
        /// </summary>
        [Parameter] public int LegendOffsetY { get; set; } = -50;

        /// <summary>
        /// Legend Offset X
        /// </summary>
        [Parameter] public int LegendOffsetX { get; set; } = 0;

        /// <summary>
        /// Legend Width
        /// </summary>
        [Parameter] public int? LegendWidth { get; set; }

        /// <summary>
        /// Legend FontSize
        /// </summary>
        [Parameter] public string LegendFontSize { get; set; } = "14px";

        /// <summary>
        /// Value FontSize
        /// </summary>
        [Parameter] public string ValueFontSize { get; set; } = "25px";

        /// <summary>
        /// Total FontSize
        /// </summary>
        [Parameter] public string TotalFontSize { get; set; } = "15px";

        /// <summary>
        /// IKTTheme
        /// </summary>
        [Inject] IKTTheme KTTheme { get; set; } = default!;

        /// <summary>
        /// Init
        /// </summary>
        protected override void OnInitialized()
        {
            base.OnInitialized();
            // Must exist before the first OnAfterRenderAsync, which hands it to JS; it is created
            // once per component instance, not once per render.
            _dotNetRef = DotNetObjectReference.Create(this);
        }

        /// <summary>
        /// JS Init
        /// </summary>
        /// <param name="firstRender"></param>
        /// <returns></returns>
        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            await base.OnAfterRenderAsync(firstRender);

            // firstRender is not checked, so every render awaits a fresh CreateOptions and calls
            // init again, including renders caused by parameter changes or OnThememodeChanged.
            // Arguments are evaluated left to right, so CreateOptions has finished before the JS
            // call starts.
            await ExecuteVoidJS("ZalvatiaApexChartComponent.init", Id, await CreateOptions(), _dotNetRef);
        }

        /// <summary>
        /// Destory JS
        /// </summary>
        /// <returns></returns>
        async ValueTask IAsyncDisposable.DisposeAsync()
        {
            // The chart is destroyed in script first and the reference is released after, so
            // script can no longer reach this instance through it. The null-conditional covers a
            // reference that was never created.
            await ExecuteVoidJS("ZalvatiaApexChartComponent.destroy", Id);
            _dotNetRef?.Dispose();
        }

        /// <summary>
        /// Dispose
        /// </summary>
        public void Dispose()
        {
            GC.SuppressFinalize(this);
            // Unlike DisposeAsync, this path makes no destroy call in script and relies on
            // OnInitialized having already set the reference.
            _dotNetRef!.Dispose();
        }

        /// <summary>
        /// Gets chart colors
        /// </summary>
        /// <returns></returns>
        private async Task<string[]> GetChartColors(IEnumerable<KTColor> colors)
        {
            // Resolves each KTColor by passing its description string to
            // KTUtils.GetCssVariableValue, awaiting one lookup at a time and keeping input order,
            // so the result lines up with Data. For example, two items give a two-element array
            // whose first entry comes from the first item's color; an empty sequence gives an
            // empty array.
            List<string> hex = new();

            foreach (KTColor color in colors)
            {
                hex.Add(await KTUtils.GetCssVariableValue(color.GetDescription()));
            }

            return hex.ToArray();
        }

        /// <summary>
        /// Create Options
        /// </summary>
        /// <returns></returns>
        private async Task<object> CreateOptions()
        {
            #region Series
            // A lazy projection of each item's nullable value, enumerated when the options are
            // serialized. A null Data is written as a JSON null rather than dropped, which keeps
            // positions aligned with labels and colors.
            var data = Data.Select(x => x.Data);
            #endregion

            #region Chart
            var chart = new
            {
                offsetY = ChartOffsetY,
                offsetX = ChartOffsetX,
                fontFamily = "Inter , sans-serif",
                type = (UseDonutMode ? "donut" : "pie"),
                width = ChartWidth,
                height = ChartHeight,
                sparkline = new
                {
                    enabled = false
                }
            };
            #endregion

            #region Plotoptions
            // Copied into locals so that the anonymous pie object below gets the property names
            // startAngle and endAngle by projection. Renaming these locals renames the JSON keys.
            var startAngle = StartAngle;
            var endAngle = EndAngle;
            // This dataLabels goes under plotOptions.pie and carries only the offset. The
            // top-level dataLabels in the result is the separate datalabels object, which disables
            // labels.
            var dataLabels = new
            {
                offset = DataLabelsOffset
            };
            var customScale = ChartCustomScale;
            // DonutRadius becomes a percent string; for example, 70 gives 70%. Each
            // GetCssVariableValue call in this initializer is awaited in turn, in property order,
            // before the object exists. The value and the total both carry a euro prefix.
            var donut = new
            {
                size = DonutRadius.ToString() + "%",
                expandOnClick = false,
                labels = new
                {
                    show = true,
                    name = new
                    {
                        show = true,
                        fontFamily = "Inter , sans-serif",
                        fontWeight = 600,
                        color = await KTUtils.GetCssVariableValue("--bs-text-muted"),
                        offsetY = LabelOffsetY
                    },
                    value = new
                    {
                        show = true,
                        fontSize = ValueFontSize,
                        fontFamily = "Inter , sans-serif",
                        fontWeight = 600,
                        color = await KTUtils.GetCssVariableValue("--bs-text-gray-900"),
                        prefix = "€",
                        offsetY = ValueOffsetY
                    },
                    total = new
                    {
                        show = true,
                        showAlways = true,
                        label = TotalText,
                        fontSize = TotalFontSize,
                        fontFamily = "Inter , sans-serif",
                        fontWeight = 500,
                        color = await KTUtils.GetCssVariableValue("--bs-text-muted"),
                        prefix = "€"
                    }
                }
            };

            // The property names here come from the local variable names above, so those names
            // become the JSON keys under plotOptions.pie.
            var plotOptions = new
            {
                pie = new
                {
                    startAngle,
                    endAngle,
                    dataLabels,
                    customScale,
                    donut
                }
            };
            #endregion

            #region Colors
            // Colors are resolved after the plot options, in Data order; an empty Data gives an
            // empty array.
            var semanticColors = await GetChartColors(Data.Select(x => x.Color));
            #endregion

            #region Stroke
            // Slice borders are one unit wide and use the single color read from --bs-text-white.
            var stroke = new
            {
                width = 1,
                colors = new[] { await KTUtils.GetCssVariableValue("--bs-text-white") }
            };
            #endregion

            #region States
            // Hover applies no filter, so a hovered slice keeps its color.
            var states = new
            {
                hover = new
                {
                    filter = new
                    {
                        type = "none"
                    }
                }
            };
            #endregion

            #region Labels
            // Labels come from each item's Name, in the same order as series and colors.
            var labels = Data.Select(x => x.Name);
            #endregion

            #region DataLabels
            // Disables the labels drawn on the slices. The donut's name, value and total labels
            // are set up separately under plotOptions.
            var datalabels = new
            {
                enabled = false
            };
            #endregion

            #region Legend
            // Locals named after the legend keys they become through projection. LegendWidth may
            // be null, and LegendOffsetY defaults to -50.
            var width = LegendWidth;
            var position = LegendPosition;
            var fontSize = LegendFontSize;
            var offsetY = LegendOffsetY;
            var offsetX = LegendOffsetX;

            // Legend text uses one color, read from --bs-text-gray-600, instead of each series
            // color.
            var legendLabels = new
            {
                colors = await KTUtils.GetCssVariableValue("--bs-text-gray-600"),
                useSeriesColors = false
            };

            // Legend markers are flat 15 by 5 bars with square corners, shifted 10 to the left.
            var markers = new
            {
                width = 15,
                height = 5,
                strokeWidth = 0,
                strokeColor = await KTUtils.GetCssVariableValue("--bs-white"),
                radius = 0,
                offsetX = -10,
                offsetY = 0
            };

            // Spacing between legend entries comes from ItemMarginHorizontal and
            // ItemMarginVertical, which are 20 and 5 by default.
            var itemMargin = new
            {
                horizontal = ItemMarginHorizontal,
                vertical = ItemMarginVertical
            };

            var legend = new
            {
                show = true,
                width,
                position,
                horizontalAlign = "left",
                fontFamily = "Inter , sans-serif",
                fontWeight = "600",
                fontSize,
                offsetY,
                offsetX,
                labels = legendLabels,
                markers,
                itemMargin
            };
            #endregion

            #region Fill
            var fill = new
            {
                type = "false"
            };
            #endregion

            #region Results
            // The property names of this anonymous object are the top-level option keys serialized
            // for init. series and labels are still lazy sequences over Data at this point.
            return new
            {
                series = data,
                chart,
                plotOptions,
                colors = semanticColors,
                stroke,
                states,
                labels,
                dataLabels = datalabels,
                legend,
                fill,
                yaxis = new
                {
                    labels = new
                    {
                        formatter = new[] { string.Empty, " €" }
                    }
                }
            };
            #endregion
        }

        #region OnThememodeChanged
        /// <summary>
        /// On Themmode Changed
        /// </summary>
        /// <returns></returns>
        [JSInvokable("OnThememodeChanged")]
        public Task OnThememodeChanged()
        {
            // Invoked from script through _dotNetRef. It moves onto the renderer's context and
            // requests a re-render, which runs OnAfterRenderAsync and sends freshly built options
            // that carry the CSS variable values current at that moment.
            return InvokeAsync(StateHasChanged);
        }
        #endregion
    }
}
