/*
 * Shows a loading indicator, raises OnLoading, waits LoadingDelay milliseconds, then reveals the
 * child content and hides the indicator. The first render after that raises OnLoaded exactly once.
 * The two flags are volatile because the background task writes them while render callbacks read
 * them.
 */
using Gallelin.Components;
using Gallelin.Enums;
using Gallelin.Norrotor.Libs;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Gallelin.Components.Containers
{
    public partial class AsyncLoadingContainer : KTComponent
    {
        [Inject]
        private IKTTheme KTTheme { get; set; }

        [Parameter]
        public RenderFragment ChildContent { get; set; }

        [Parameter]
        public EventCallback OnLoading { get; set; }

        [Parameter]
        public EventCallback OnLoaded { get; set; }

        /// <summary>
        /// Milliseconds passed to Task.Delay. A value of -1 waits forever, and other negative
        /// values throw.
        /// </summary>
        [Parameter]
        public int LoadingDelay { get; set; } = 100;

        private Loading _loading;
        private volatile bool _firstOpen = true;
        private volatile bool _firstLoading = true;

        protected override async Task OnInitializedAsync()
        {
            // The sequence runs off the renderer's context, so OnLoading and each re-render are
            // marshalled back through InvokeAsync. Initialization completes only after the whole
            // delay.
            await Task.Run(async () =>
            {
                await InvokeAsync(OnLoadingAsync);
                await InvokeAsync(StateHasChanged);
                await Task.Delay(LoadingDelay);
                _firstOpen = false;
                // The component has rendered by now, so the @ref field _loading is assigned.
                await HideLoading();
                await InvokeAsync(StateHasChanged);
            });

            await base.OnInitializedAsync();
        }

        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            // OnLoaded waits for the render that first shows content. _firstLoading keeps later
            // renders from raising it again.
            if (!_firstOpen && _firstLoading)
            {
                _firstLoading = false;
                await OnLoadedAsync();
            }

            await base.OnAfterRenderAsync(firstRender);
        }

        public async Task ShowLoading()
        {
            await _loading.Show();
        }

        public async Task HideLoading()
        {
            await _loading.Hide();
        }

        protected virtual Task OnLoadingAsync()
        {
            return OnLoading.InvokeAsync();
        }

        protected virtual Task OnLoadedAsync()
        {
            return OnLoaded.InvokeAsync();
        }
    }
}
