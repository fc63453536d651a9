/*
 * Renders an ApexCharts donut limited to a half circle, passing options, the element Id and a .NET
 * object reference to ZalvatiaApexChartComponent.init after every render. CreateOptions projects
 * values and names from Data. It resolves each item's KTColor, through its description, to a value
 * from KTUtils.GetCssVariableValue. A re-render started by OnThememodeChanged therefore picks up
 * the current CSS values. Values, labels and colors all follow Data order.
 */
using Microsoft.JSInterop;
using System;
using Gallelin.Components.Models;
using Microsoft.AspNetCore.Components;
using Gallelin.Extensions;
using Gallelin.Norrotor.Libs;

namespace Gallelin.Components.ApexCharts
{
    public partial class SemiDonutChart : KTComponent, IAsyncDisposable, IDisposable
    {
        /// <summary>
        /// Lets script reach OnThememodeChanged; it is created once in OnInitialized.
        /// </summary>
        DotNetObjectReference<SemiDonutChart>? _dotNetRef;

        /// <summary>
        /// Data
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
        /// JS Init
        /// </summary>
        /// <param name="firstRender"></param>
        /// <returns></returns>
        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            await base.OnAfterRenderAsync(firstRender);

            // Runs on every render; CreateOptions, with its CSS lookups, is awaited before init is
            // called.
            await ExecuteVoidJS("ZalvatiaApexChartComponent.init", Id, await CreateOptions(), _dotNetRef);
        }

        /// <summary>
        /// Destroy JS
        /// </summary>
        /// <returns></returns>
        async ValueTask IAsyncDisposable.DisposeAsync()
        {
            // Script teardown happens before the reference is released.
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
        private async Task<object> CreateOptions()
        {
            #region Colors

            var data = Data.Select(x => x.Data);
            var hexColors = new List<string>();

            // Colors are resolved one at a time in Data order, so hexColors[i] matches series[i];
            // an empty Data gives an empty list.
            foreach (string? color in Data.Select(x => x.Color.GetDescription()))
            {
                hexColors.Add(await KTUtils.GetCssVariableValue(color));
            }

            #endregion

            #region Labels

            var labels = Data.Select(x => x.Name);

            #endregion

            #region Chart

            var chart = new
            {
                type = "donut"
            };

            #endregion

            #region Plotoptions

            // Angles from -90 to 90 limit the donut to the upper half, and offsetY 10 moves it
            // down.
            var plotOptions = new
            {
                pie = new
                {
                    startAngle = -90,
                    endAngle = 90,
                    offsetY = 10
                }
            };

            #endregion

            #region Grid

            // The negative bottom padding takes back the space left empty by the missing lower
            // half.
            var grid = new
            {
                padding = new
                {
                    bottom = -80
                }
            };

            #endregion

            #region Responsve

            // At the 480 breakpoint the chart width drops to 200 and the legend moves to the
            // bottom.
            var responsive = new List<object>
            {
                new
                {
                    breakpoint = 480,
                    options = new
                    {
                        chart = new
                        {
                            width = 200
                        },
                        legend = new
                        {
                            position = "bottom"
                        }
                    }
                }
            };

            #endregion

            #region Results

            // Colors are sent under fill.colors, not as a top-level colors key as in PieChart.
            return new
            {
                series = data,
                labels,
                fill = new
                {
                    colors = hexColors
                },
                chart,
                plotOptions,
                grid,
                responsive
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
            // A re-render requested from script builds fresh options with the current CSS values.
            return InvokeAsync(StateHasChanged);
        }
        #endregion
    }
}
