using System;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Gallelin.Norrotor.Libs;

namespace Gallelin.Layout.Footer;

public class FooterCopyright : ComponentBase
{
	[Inject] private IKTTheme KTTheme { get; set; }

	[Parameter]
	public string Url { get; set; } = string.Empty;

	[Parameter]
	public string Text { get; set; } = string.Empty;

	protected override void BuildRenderTree(RenderTreeBuilder builder)
	{
		builder.OpenElement(0, "div");
		builder.AddAttribute(1, "class", "text-gray-900 order-2 order-md-1");
		builder.OpenElement(2, "span");
		builder.AddAttribute(3, "class", "text-muted fw-semibold me-1");
		// The year is read from DateTime.Now on every render, so it follows the local clock of the
		// process doing the rendering.
		builder.AddContent(4, DateTime.Now.Year);
		builder.AddMarkupContent(5, "©");
		builder.CloseElement();
		builder.AddMarkupContent(6, "\r\n    ");
		builder.OpenElement(7, "a");
		builder.AddAttribute(8, "href", Url);
		// "_blank" makes the link open in a new browsing context instead of replacing the
		// dashboard.
		builder.AddAttribute(9, "target", "_blank");
		builder.AddAttribute(10, "class", "text-gray-800 text-hover-primary");
		builder.AddContent(11, Text);
		builder.CloseElement();
		builder.CloseElement();
	}
}
