/*
 * Page shell for the dark-sidebar layout: renders the root and page divs around child content and
 * sets body state through a theme helper. It marks the page as loading during initialization.
 * After every render it sets a fixed header and a fixed, hoverable sidebar that pushes the header,
 * toolbar and footer, and on the first render it restores the sidebar minimize value from a
 * cookie. Unlike the header layouts, one helper made in OnInitialized is reused for all later
 * calls.
 */
using Gallelin.Norrotor.Libs;
using Gallelin.Layout.Helpers;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;

namespace Gallelin.Layout
{
    public class DarkSidebarApp : ComponentBase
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

        protected override void OnInitialized()
        {
            _helper = new KTThemeHelpers(JS);
            _helper.addBodyAttribute("data-kt-app-page-loading", "on");
        }

        /// <summary>
        /// Uses the helper from OnInitialized, which always runs before the first render, so the
        /// null-forgiving access holds. The sidebar push attributes make the header, toolbar and
        /// footer leave room for the fixed sidebar.
        /// </summary>
        protected override void OnAfterRender(bool firstRender)
        {
            _helper!.addBodyAttribute("data-kt-app-layout", "dark-sidebar");
            _helper.addBodyAttribute("data-kt-app-header-fixed", "true");
            _helper.addBodyAttribute("data-kt-app-sidebar-fixed", "true");
            _helper.addBodyAttribute("data-kt-app-sidebar-hoverable", "true");
            _helper.addBodyAttribute("data-kt-app-sidebar-push-header", "true");
            _helper.addBodyAttribute("data-kt-app-sidebar-push-toolbar", "true");
            _helper.addBodyAttribute("data-kt-app-sidebar-push-footer", "true");
            _helper.addBodyAttribute("data-kt-app-toolbar-enabled", "true");
            _helper.addBodyClass("app-default");
        }


        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            await base.OnAfterRenderAsync(firstRender);
            if(firstRender)
            {
                // Runs only on the first render. The cookie value is copied as it is onto the body
                // attribute, and when there is no cookie the script returns null and nothing
                // changes.
                var minimizeValue = await JS.InvokeAsync<string>("ZalvatiaCookie.get", "data-kt-app-sidebar-minimize");
                if(minimizeValue != null)
                    _helper!.addBodyAttribute("data-kt-app-sidebar-minimize", minimizeValue);
            }
        }
    }
}
