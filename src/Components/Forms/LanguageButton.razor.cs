/*
 * Renders a language picker: a button showing the current language's flag and name, followed by a
 * dropdown with one clickable entry per item in Langs. OnInitializedAsync must run before the
 * first render, because BuildRenderTree reads SelectedLang and it is only set there. Picking an
 * entry hands the language code to the browser through JS interop and then reloads the app from
 * the root. The reload runs initialization again, so the button then shows the newly chosen
 * culture.
 */
#nullable disable warnings


using Common.Localization;

using Gallelin.Components;
using Gallelin.Norrotor.Libs;

using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;

using System.Globalization;


namespace Gallelin.Components.Forms
{
    /// <summary>
    /// Display settings button
    /// </summary>
    public class LanguageButton : KTComponent
    {
        /// <summary>
        /// Must hold an entry whose Code matches the default UI culture name, or initialization
        /// throws.
        /// </summary>
        [Parameter]
        public Language[] Langs
        {
            get;
            set;
        } = default!;

        [Parameter]
        public string Text { get; set; } = GlobalResources.sLanguage;

        /// <summary>
        /// Set once in OnInitializedAsync and read on every render.
        /// </summary>
        private Language SelectedLang
        {
            get;
            set;
        } = default!;

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "button");
            builder.AddAttribute(1, "id", Id);
            // GetClasses() supplies extra classes from the base component after the fixed button
            // classes.
            builder.AddAttribute(2, "class", "btn btn-flex btn-link btn-color-gray-700 btn-active-color-primary rotate fs-base " + GetClasses());
            // These data-kt-menu attributes tie the button to the following div marked
            // data-kt-menu, opening it on click below the button's start edge with no offset.
            builder.AddAttribute(3, "data-kt-menu-trigger", "click");
            builder.AddAttribute(4, "data-kt-menu-placement", "bottom-start");
            builder.AddAttribute(5, "data-kt-menu-offset", "0px, 0px");

            builder.OpenElement(6, "img");
            builder.AddAttribute(7, "data-kt-element", "current-lang-flag");
            builder.AddAttribute(8, "class", "w-20px h-20px rounded me-3");
            // For example, a Flag of "fr" resolves media/flags/fr.svg through the theme's asset
            // path.
            builder.AddAttribute(9, "src", KTTheme.GetAssetPath($"media/flags/{SelectedLang.Flag}.svg"));
            builder.AddAttribute(10, "alt");
            builder.CloseElement();
            builder.AddMarkupContent(11, "\r\n\t");

            builder.OpenElement(12, "span");
            builder.AddAttribute(13, "data-kt-element", "current-lang-name");
            builder.AddAttribute(14, "class", "me-1");
            builder.AddContent(15, SelectedLang.Name);
            builder.CloseElement();
            builder.AddMarkupContent(16, "\r\n\t\r\n\t");

            // The theme returns raw SVG markup, so it is wrapped in MarkupString to render
            // unescaped.
            builder.AddContent(17, new MarkupString(KTTheme.GetSvgIcon("arr072.svg", "svg-icon svg-icon-5 svg-icon-muted rotate-180 m-0")));
            // Closes the button, so the dropdown div is its sibling and not nested inside it.
            builder.CloseElement();
            builder.AddMarkupContent(18, "\r\n\r\n\r\n");

            builder.OpenElement(19, "div");
            builder.AddAttribute(20, "class", "menu menu-sub menu-sub-dropdown menu-column menu-rounded menu-gray-800 menu-state-bg-light-primary fw-semibold w-200px py-4 fs-7");
            builder.AddAttribute(21, "data-kt-menu", "true");

            // Sequence numbers repeat on every pass, which is the usual way a loop is written in a
            // render tree.
            foreach (var lang in Langs)
            {
                builder.OpenElement(22, "div");
                builder.AddAttribute(23, "class", "menu-item px-3");

                builder.OpenElement(24, "a");
                // This href keeps the link from navigating, so the click only runs the onclick
                // action.
                builder.AddAttribute(25, "href", "javascript:void(0)");
                // Each foreach pass has its own lang variable, so every entry's lambda selects its
                // own language.
                builder.AddAttribute(26, "onclick", new Action(() => SelectLanguage(lang)));
                builder.AddAttribute(27, "class", "menu-link d-flex px-5");
                builder.AddAttribute(28, "data-kt-lang", lang.Name);

                builder.OpenElement(29, "span");
                builder.AddAttribute(30, "class", "symbol symbol-20px me-4");
                builder.OpenElement(31, "img");
                builder.AddAttribute(32, "data-kt-element", "lang-flag");
                builder.AddAttribute(33, "class", "rounded-1");
                builder.AddAttribute(34, "src", KTTheme.GetAssetPath($"media/flags/{lang.Flag}.svg"));
                builder.AddAttribute(35, "alt");
                builder.CloseElement();
                builder.CloseElement();
                builder.AddMarkupContent(36, "\r\n\t\t\t\t");

                builder.OpenElement(37, "span");
                builder.AddAttribute(38, "data-kt-element", "lang-name");
                builder.AddContent(39, lang.Name);
                builder.CloseElement();

                builder.CloseElement();
                builder.CloseElement();
            }

            builder.CloseElement();
        }

        protected override Task OnInitializedAsync()
        {
            // First throws InvalidOperationException when no Code equals the culture name, such as
            // "en-US".
            SelectedLang = Langs.First(l => l.Code.Equals(CultureInfo.DefaultThreadCurrentUICulture.Name));

            return base.OnInitializedAsync();
        }

        private void SelectLanguage(Language lang)
        {
            // Passes only the code; how the browser stores it depends on the applicationCulture
            // script.
            JS.InvokeVoid("applicationCulture.set", lang.Code);

            // forceLoad true makes a full page reload instead of client-side routing, so the new
            // culture applies on a fresh start.
            Navigation.NavigateTo("/", true);
        }

        [Inject]
        private NavigationManager Navigation { get; set; } = default!;

        [Inject]
        private IKTTheme KTTheme { get; set; } = default!;
    }
}
