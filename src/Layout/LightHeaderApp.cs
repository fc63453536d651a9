/*
 * Page shell for the light-header layout: renders the root and page divs around child content and
 * sets body state through a theme helper. It marks the page as loading during initialization, sets
 * the light-header layout attributes and body class after every render, and restores the sidebar
 * minimize value from a cookie once. It matches the dark-header shell apart from the layout value.
 */
using Gallelin.Norrotor.Libs;
using Gallelin.Layout.Helpers;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;

namespace Gallelin.Layout
{
    public class LightHeaderApp : ComponentBase
    {
        private IKTThemeHelpers? _helper;

        [Inject]
        private IKTJSRuntime JS { get; set; } = default!;

        [Inject]
        private IKTTheme KTTheme { get; set; } = default!;

        [Parameter]
        public RenderFragment? ChildContent { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "d-flex flex-column flex-root app-root");
            builder.AddAttribute(2, "id", "kt_app_root");
            builder.OpenElement(3, "div");
            builder.AddAttribute(4, "class", "app-page flex-column flex-column-fluid");
            builder.AddAttribute(5, "id", "kt_app_page");
            builder.AddContent(6, ChildContent);
            builder.CloseElement();
            builder.CloseElement();
        }

        /// <summary>
        /// Sets the loading marker before the first render, ahead of the layout attributes set
        /// later.
        /// </summary>
        protected override void OnInitialized()
        {
            _helper = new KTThemeHelpers(JS);
            _helper.addBodyAttribute("data-kt-app-page-loading", "on");
        }

        /// <summary>
        /// A new helper replaces the earlier one on every render, and the attributes and class are
        /// set again each time.
        /// </summary>
        protected override void OnAfterRender(bool firstRender)
        {
            _helper = new KTThemeHelpers(JS);
            _helper.addBodyAttribute("data-kt-app-layout", "light-header");
            _helper.addBodyAttribute("data-kt-app-header-fixed", "true");
            _helper.addBodyAttribute("data-kt-app-toolbar-enabled", "true");
            _helper.addBodyClass("app-default");
        }


        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            await base.OnAfterRenderAsync(firstRender);
            if(firstRender)
            {
                // Runs only on the first render, after the helper has been set. A null cookie
                // value leaves the minimize attribute unchanged.
                var minimizeValue = await JS.InvokeAsync<string>("ZalvatiaCookie.get", "data-kt-app-sidebar-minimize");
                if(minimizeValue != null)
                    _helper!.addBodyAttribute("data-kt-app-sidebar-minimize", minimizeValue);
            }
        }
    }
}
