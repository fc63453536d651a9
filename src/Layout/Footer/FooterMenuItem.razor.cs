/*
 * Renders one footer link as an li menu item whose anchor opens Url in a new tab with Text as its
 * label.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Gallelin.Norrotor.Libs;

namespace Gallelin.Layout.Footer;

public class FooterMenuItem : ComponentBase
{
	[Inject] private IKTTheme KTTheme { get; set; }

	[Parameter]
	public string Url { get; set; } = string.Empty;

	[Parameter]
	public string Text { get; set; } = string.Empty;

	protected override void BuildRenderTree(RenderTreeBuilder builder)
	{
		builder.OpenElement(0, "li");
		builder.AddAttribute(1, "class", "menu-item");
		builder.OpenElement(2, "a");
		// Url defaults to an empty string, so an item without a Url gets an empty href.
		builder.AddAttribute(3, "href", Url);
		builder.AddAttribute(4, "target", "_blank");
		builder.AddAttribute(5, "class", "menu-link px-2");
		builder.AddContent(6, Text);
		builder.CloseElement();
		builder.CloseElement();
	}
}
