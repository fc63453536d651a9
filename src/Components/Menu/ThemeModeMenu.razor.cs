/*
 * Renders a fixed dropdown with three menu items, Light, Dark and System. Each item is an anchor
 * tagged data-kt-element "mode" with a data-kt-value of "light", "dark" or "system", plus an icon
 * and a title. No C# handler is attached and every anchor points at "#", so the chosen value is
 * carried only by those attributes. The class derives from ComponentBase rather than KTComponent,
 * so it declares no Classes and calls no GetClasses.
 */
using Microsoft.AspNetCore.Components.Rendering;
using Gallelin.Extensions;
using Gallelin.Norrotor.Libs;
using Microsoft.AspNetCore.Components;

namespace Gallelin.Components.Menu;

public class ThemeModeMenu : ComponentBase
{
	protected override void BuildRenderTree(RenderTreeBuilder __builder)
	{
		__builder.OpenElement(0, "div");
		__builder.AddAttribute(1, "class", "menu menu-sub menu-sub-dropdown menu-column menu-rounded menu-title-gray-700 menu-icon-muted menu-active-bg menu-state-primary fw-semibold py-4 fs-base w-175px");
		__builder.AddAttribute(2, "data-kt-menu", "true");
		__builder.AddAttribute(3, "data-kt-element", "theme-mode-menu");

		__builder.OpenElement(4, "div");
		__builder.AddAttribute(5, "class", "menu-item px-3 my-0");
		__builder.OpenElement(6, "a");
		__builder.AddAttribute(7, "href", "#");
		__builder.AddAttribute(8, "class", "menu-link px-3 py-2");
		__builder.AddAttribute(9, "data-kt-element", "mode");
		__builder.AddAttribute(10, "data-kt-value", "light");
		__builder.OpenElement(11, "span");
		__builder.AddAttribute(12, "class", "menu-icon");
		__builder.AddAttribute(13, "data-kt-element", "icon");
		// The MarkupString cast makes Blazor insert the string returned by GetSvgIcon as raw HTML
		// instead of encoding it as text. The other two icons are inserted the same way.
		__builder.AddContent(14, (MarkupString)KTTheme.GetSvgIcon("duotune/general/gen060.svg", "svg-icon svg-icon-3"));
		__builder.CloseElement();
		// These markup strings add only whitespace between elements, which keeps the spacing of
		// the rendered HTML.
		__builder.AddMarkupContent(15, "\r\n\t\t\t");
		__builder.AddMarkupContent(16, "<span class=\"menu-title\">Light</span>");
		__builder.CloseElement();
		__builder.CloseElement();
		__builder.AddMarkupContent(17, "\r\n\t\r\n\t\r\n\t");

		__builder.OpenElement(18, "div");
		__builder.AddAttribute(19, "class", "menu-item px-3 my-0");
		__builder.OpenElement(20, "a");
		__builder.AddAttribute(21, "href", "#");
		__builder.AddAttribute(22, "class", "menu-link px-3 py-2");
		__builder.AddAttribute(23, "data-kt-element", "mode");
		__builder.AddAttribute(24, "data-kt-value", "dark");
		__builder.OpenElement(25, "span");
		__builder.AddAttribute(26, "class", "menu-icon");
		__builder.AddAttribute(27, "data-kt-element", "icon");
		__builder.AddContent(28, (MarkupString)KTTheme.GetSvgIcon("duotune/general/gen061.svg", "svg-icon svg-icon-3"));
		__builder.CloseElement();
		__builder.AddMarkupContent(29, "\r\n\t\t\t");
		__builder.AddMarkupContent(30, "<span class=\"menu-title\">Dark</span>");
		__builder.CloseElement();
		__builder.CloseElement();
		__builder.AddMarkupContent(31, "\r\n\t\r\n\t\r\n\t");

		__builder.OpenElement(32, "div");
		__builder.AddAttribute(33, "class", "menu-item px-3 my-0");
		__builder.OpenElement(34, "a");
		__builder.AddAttribute(35, "href", "#");
		__builder.AddAttribute(36, "class", "menu-link px-3 py-2");
		__builder.AddAttribute(37, "data-kt-element", "mode");
		__builder.AddAttribute(38, "data-kt-value", "system");
		__builder.OpenElement(39, "span");
		__builder.AddAttribute(40, "class", "menu-icon");
		__builder.AddAttribute(41, "data-kt-element", "icon");
		__builder.AddContent(42, (MarkupString)KTTheme.GetSvgIcon("duotune/general/gen062.svg", "svg-icon svg-icon-3"));
		__builder.CloseElement();
		__builder.AddMarkupContent(43, "\r\n\t\t\t");
		__builder.AddMarkupContent(44, "<span class=\"menu-title\">System</span>");
		__builder.CloseElement();
		__builder.CloseElement();

		// This closes the outer menu div. Each of the three items closed its own span, anchor and
		// item div before the next item began.
		__builder.CloseElement();
	}
	[Inject] private IKTTheme KTTheme { get; set; }
}
