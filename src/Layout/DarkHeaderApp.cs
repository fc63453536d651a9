/*
 * Page shell for the dark-header layout: renders the root and page divs around child content and
 * sets page-level state on the document body through a theme helper. It marks the page as loading
 * during initialization, sets the dark-header layout attributes and body class after every render,
 * and on the first render restores the sidebar minimize setting from a cookie. The body attributes
 * are what the theme's styles read, so these steps change how the whole page looks, not just this
 * component.
 */
using Gallelin.Norrotor.Libs;
using Gallelin.Layout.Helpers;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;

namespace Gallelin.Layout
{
    public class DarkHeaderApp : ComponentBase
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
        /// Runs before the first render, so the loading marker is requested before any layout
        /// attributes.
        /// </summary>
        protected override void OnInitialized()
        {
            _helper = new KTThemeHelpers(JS);
            _helper.addBodyAttribute("data-kt-app-page-loading", "on");
        }

        /// <summary>
        /// A new helper is created after every render, replacing the one from OnInitialized, and
        /// the same attributes are set again each time.
        /// </summary>
        protected override void OnAfterRender(bool firstRender)
        {
            _helper = new KTThemeHelpers(JS);
            _helper.addBodyAttribute("data-kt-app-layout", "dark-header");
            _helper.addBodyAttribute("data-kt-app-header-fixed", "true");
            _helper.addBodyAttribute("data-kt-app-toolbar-enabled", "true");
            _helper.addBodyClass("app-default");
        }

        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            await base.OnAfterRenderAsync(firstRender);
            if(firstRender)
            {
                // Runs only on the first render, after OnAfterRender has set the helper. A null
                // result means no cookie, and then the minimize attribute is left unchanged.
                var minimizeValue = await JS.InvokeAsync<string>("ZalvatiaCookie.get", "data-kt-app-sidebar-minimize");
                if(minimizeValue != null)
                    _helper!.addBodyAttribute("data-kt-app-sidebar-minimize", minimizeValue);
            }
        }
    }
}
