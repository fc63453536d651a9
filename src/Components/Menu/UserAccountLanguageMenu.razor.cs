/*
 * Renders a language picker: a menu item showing Text, the selected language's name and its flag,
 * with a dropdown listing every entry of Langs alongside its own flag. SelectedLang is chosen
 * once, at initialization, by matching language codes against the default UI culture. Picking a
 * language passes its code to the JavaScript function applicationCulture.set and then reloads the
 * app at the root path.
 */
using Microsoft.AspNetCore.Components.Rendering;
using Common.Localization;
using Gallelin.Norrotor.Libs;
using Microsoft.AspNetCore.Components;

namespace Gallelin.Components.Menu;

public class UserAccountLanguageMenu : ComponentBase
{
	protected override void BuildRenderTree(RenderTreeBuilder __builder)
	{
		__builder.OpenElement(0, "div");
		__builder.AddAttribute(1, "class", "menu-item px-5");
		__builder.AddAttribute(2, "data-kt-menu-trigger", "{default: 'click', lg: 'hover'}");
		__builder.AddAttribute(3, "data-kt-menu-placement", "left-start");
		__builder.OpenElement(4, "a");
		__builder.AddAttribute(5, "href", "#");
		__builder.AddAttribute(6, "class", "menu-link px-5");
		__builder.OpenElement(7, "span");
		__builder.AddAttribute(8, "class", "menu-title position-relative");
		__builder.AddContent(9, Text);
		__builder.AddMarkupContent(10, " \r\n\t\t\t");
		__builder.OpenElement(11, "span");
		__builder.AddAttribute(12, "class", "fs-8 rounded bg-light px-3 py-2 position-absolute translate-middle-y top-50 end-0");
		__builder.AddContent(13, SelectedLang.Name);
		__builder.AddMarkupContent(14, "\r\n\t\t\t\t");
		__builder.OpenElement(15, "img");
		__builder.AddAttribute(16, "class", "w-15px h-15px rounded-1 ms-2");
		// Flag images come from "media/flags/" plus the Flag value plus ".svg", resolved through
		// KTTheme.GetAssetPath. For example, a Flag of "de" requests "media/flags/de.svg".
		__builder.AddAttribute(17, "src", KTTheme.GetAssetPath("media/flags/" + SelectedLang.Flag + ".svg"));
		__builder.AddAttribute(18, "alt");
		__builder.CloseElement();
		__builder.CloseElement();
		__builder.CloseElement();
		__builder.CloseElement();
		__builder.AddMarkupContent(19, "\r\n\t\r\n\t");
		__builder.OpenElement(20, "div");
		__builder.AddAttribute(21, "class", "menu-sub menu-sub-dropdown w-175px py-4");
		foreach (var lang in Langs)
		{
			__builder.OpenElement(22, "div");
			__builder.AddAttribute(23, "class", "menu-item px-3");
			__builder.OpenElement(24, "a");
			__builder.AddAttribute(25, "href", "javascript:void(0)");
			// Each pass of the loop has its own lang variable, so each lambda keeps the language
			// of its own row rather than the last one.
			__builder.AddAttribute(26, "onclick", (Action)(() => SelectLanguage(lang)));
			__builder.AddAttribute(27, "class", "menu-link d-flex px-5");
			__builder.OpenElement(28, "span");
			__builder.AddAttribute(29, "class", "symbol symbol-20px me-4");
			__builder.OpenElement(30, "img");
			__builder.AddAttribute(31, "class", "rounded-1");
			__builder.AddAttribute(32, "src", KTTheme.GetAssetPath("media/flags/" + lang.Flag + ".svg"));
			__builder.AddAttribute(33, "alt");
			__builder.CloseElement();
			__builder.CloseElement();
			__builder.AddContent(34, lang.Name);
			__builder.CloseElement();
			__builder.CloseElement();
		}
		__builder.CloseElement();
		__builder.CloseElement();
	}
	[Inject] private NavigationManager Navigation { get; set; } = default!;
	[Inject] private IKTJSRuntime JS { get; set; }
	[Inject] private IKTTheme KTTheme { get; set; }
	[Parameter] public string Text { get; set; } = GlobalResources.sLanguage;
	[Parameter] public Language[] Langs { get; set; }
	private Language SelectedLang { get; set; }

	protected override Task OnInitializedAsync()
	{
		// The match is an exact, case-sensitive string comparison, so a culture named "en-US"
		// needs a Code of exactly "en-US". First throws if Langs has no matching entry.
		SelectedLang = Langs.First(l => l.Code.Equals(System.Globalization.CultureInfo.DefaultThreadCurrentUICulture.Name));
		return base.OnInitializedAsync();
	}

	private void SelectLanguage(Language lang)
	{
		JS.InvokeVoid("applicationCulture.set", lang.Code);
		// Setting forceLoad to true makes the browser load the page from the server again instead
		// of routing on the client, so the app starts afresh after the culture is set.
		Navigation.NavigateTo("/", true);
	}

}
