/*
 * Renders a half-circle ApexCharts radial bar chart. After every render it sends options built by
 * a synchronous CreateOptions, together with the element Id and a .NET object reference, to
 * ZalvatiaApexChartComponent.init. Apart from the series values taken from Data, the options are
 * fixed literals with no CSS variable lookups. A re-render triggered by the theme callback
 * OnThememodeChanged therefore resends the same settings. Disposal destroys the chart in script
 * and then releases the reference.
 */
using Gallelin.Components.Models;
using Gallelin.Enums;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using Gallelin.Norrotor.Libs;

namespace Gallelin.Components.ApexCharts
{
    /// <summary>
    /// A radial bar is a variation of the radial chart. A radial bars are more circular in shape and can represent multiple data points. They are composed of multiple bars placed over each other on a circular axis.
    /// Multiple data points can be viewed as bars in a radial bar chart.
    /// </summary>
    public partial class RadialBarChart : KTComponent, IAsyncDisposable, IDisposable
    {
        /// <summary>
        /// Lets script call OnThememodeChanged; it is created in OnInitialized and released in both
        /// dispose paths.
        /// </summary>
        DotNetObjectReference<RadialBarChart>? _dotNetRef;

        /// <summary>
        /// Chart Data
        /// </summary>
        [Parameter] public List<PieData> Data { get; set; } = new List<PieData>();

        /// <summary>
        /// IKTTheme
        /// </summary>
        [Inject] private IKTTheme KTTheme { get; set; } = default!;

        /// <summary>
        /// Init
        /// </summary>
        protected override void OnInitialized()
        {
            base.OnInitialized();
            _dotNetRef = DotNetObjectReference.Create(this);
        }

        /// <summary>
        /// JSInit
        /// </summary>
        /// <param name="firstRender"></param>
        /// <returns></returns>
        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            await base.OnAfterRenderAsync(firstRender);

            // CreateOptions is synchronous, so its result is passed directly. firstRender is not
            // checked, so init runs after every render.
            await ExecuteVoidJS("ZalvatiaApexChartComponent.init", Id, CreateOptions(), _dotNetRef);
        }
        /// <summary>
        /// Destory JS
        /// </summary>
        /// <returns></returns>
        async ValueTask IAsyncDisposable.DisposeAsync()
        {
            // The chart is torn down in script before the reference is released.
            await ExecuteVoidJS("ZalvatiaApexChartComponent.destroy", Id);
            _dotNetRef?.Dispose();
        }

        /// <summary>
        /// Dispose
        /// </summary>
        public void Dispose()
        {
            GC.SuppressFinalize(this);
            _dotNetRef!.Dispose();
        }

        /// <summary>
        /// Create Options
        /// </summary>
        /// <returns></returns>
        private object CreateOptions()
        {
            #region Series
            // Only each item's nullable Data value is used. Name and Color from PieData are not
            // read, and the single fixed label below applies instead.
            var series = Data.Select(x => x.Data);
            #endregion

            #region Chart
            var chart = new
            {
                offsetY = -20,
                type = "radialBar",
                sparkline = new
                {
                    enabled = true
                }
            };
            #endregion

            #region Plotoptions
            // Angles from -90 to 90 draw the bars over the upper half circle. The track, shadow,
            // value and total label settings are fixed literals and follow neither parameters nor
            // theme.
            var plotOptions = new
            {
                radialBar = new
                {
                    startAngle = -90,
                    endAngle = 90,
                    track = new
                    {
                        background = "#e7e7e7",
                        strokeWidth = "97%",
                        margin = 5,
                        dropShadow = new
                        {
                            enabled = true,
                            top = 2,
                            left = 0,
                            color = "#999",
                            opacity = 1,
                            blur = 2
                        }
                    },
                    dataLabels = new
                    {
                        name = new
                        {
                            show = false
                        },
                        value = new
                        {
                            offsetY = -2,
                            fontSize = "22px"
                        },
                        total = new
                        {
                            show = true,
                            label = "Total"
                        }
                    }
                }
            };
            #endregion

            #region Grid
            var grid = new
            {
                padding = new
                {
                    top = -10
                }
            };
            #endregion

            #region Fill
            // Gradient fill over the bar color; the stops are percentages along the gradient.
            var fill = new
            {
                type = "gradient",
                gradient = new
                {
                    shade = "light",
                    shadeIntensity = 0.4,
                    inverseColors = false,
                    opacityFrom = 1,
                    opacityTo = 1,
                    stops = new List<int> { 0, 50, 53, 91 }
                }
            };
            #endregion

            #region Labels
            // One fixed label, whatever number of items Data holds.
            var labels = new List<string> { "Average Results" };
            #endregion

            #region Results
            return new
            {
                series,
                chart,
                plotOptions,
                grid,
                fill,
                labels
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
            // Called from script through the object reference. The re-render it triggers resends
            // identical options, because none of them depend on the theme.
            return InvokeAsync(StateHasChanged);
        }
        #endregion
    }
}
