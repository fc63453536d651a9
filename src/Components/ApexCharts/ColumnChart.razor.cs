/*
 * Renders a column chart by emitting a placeholder div and passing its Id, a set of ApexCharts
 * options and a .NET object reference to the script function ZalvatiaApexChartComponent.init after
 * each render. The reference is created in OnInitialized, before the first render, so it exists
 * when OnAfterRenderAsync passes it. Script code can then call OnThememodeChanged through it,
 * which re-renders and so rebuilds the options with newly read CSS colour values. Disposal asks
 * the script side to destroy the chart by Id and then releases the reference.
 */
using Gallelin.Norrotor.Libs;
using Gallelin.Components;
using Gallelin.Components.Models;
using Gallelin.Enums;
using Gallelin.Extensions;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;

namespace Gallelin.Components.ApexCharts
{
    public class ColumnChart : KTComponent, IAsyncDisposable, IDisposable
    {
        private DotNetObjectReference<ColumnChart> _dotNetRef = default!;

        [Inject]
        private IKTTheme KTTheme { get; set; } = default!;

        [Parameter]
        public List<LineChartData> Data { get; set; } = new();

        [Parameter]
        public List<string> ColumnNames { get; set; } = new();

        /// <summary>
        /// Sequence numbers are fixed literals so Blazor's diff can match elements across renders;
        /// the inner div carries the Id that init and destroy are given to find this chart.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
            __builder.OpenElement(0, "div");
            __builder.AddAttribute(1, "class", "d-flex flex-center mt-12 mb-4");
            __builder.OpenElement(2, "div");
            __builder.AddAttribute(3, "id", Id);
            __builder.AddAttribute(4, "class", GetClasses());
            __builder.CloseElement();
            __builder.CloseElement();
        }

        protected override void OnInitialized()
        {
            base.OnInitialized();

            _dotNetRef = DotNetObjectReference.Create(this);
        }

        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            await base.OnAfterRenderAsync(firstRender);

            // This runs on every render, not only the first, so a re-render triggered from
            // OnThememodeChanged passes rebuilt options to init again.
            await ExecuteVoidJS("ZalvatiaApexChartComponent.init", Id, await CreateOptions(), _dotNetRef);
        }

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

        private async Task<object> CreateOptions()
        {
            var colors = new List<string>();
            // One CSS variable lookup is awaited per series, in Data order, so fill colour i
            // matches series i; with two series the list holds two values.
            foreach (var item in Data.Select(x => x.Color.GetDescription()))
            {
                var color = await KTUtils.GetCssVariableValue(item);
                colors.Add(color);
            }

            var series = Data.Select(x => new { name = x.Name, data = x.Data });

            return new
            {
                series = series,
                chart = new
                {
                    type = "bar",
                    height = 350
                },
                plotOptions = new
                {
                    bar = new
                    {
                        horizontal = false,
                        columnWidth = "55%",
                        borderRadius = 5
                    }
                },
                dataLabels = new
                {
                    enabled = false
                },
                stroke = new
                {
                    show = true,
                    width = 2,
                    colors = new List<string>() { "transparent" }
                },
                xaxis = new
                {
                    categories = ColumnNames
                },
                yaxis = new
                {
                    title = new
                    {
                        text = "$ (thousands)"
                    }
                },
                fill = new
                {
                    opacity = 1,
                    colors = colors
                },
                tooltip = new
                {
                    y = new
                    {
                        formatter = new List<string>() { "$ ", " thousands" }
                    }
                }
            };
        }

        [JSInvokable("OnThememodeChanged")]
        public Task OnThememodeChanged()
        {
            // Queued through InvokeAsync so the re-render runs on the renderer's dispatcher even
            // when the script callback arrives from outside it.
            return InvokeAsync(StateHasChanged);
        }
    }
}
