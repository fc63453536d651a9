/*
 * Renders the footer link list as a ul element styled as a menu, with FooterMenuItem entries as
 * its ChildContent.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Gallelin.Norrotor.Libs;

namespace Gallelin.Layout.Footer;

public class FooterMenu : ComponentBase
{
	[Parameter]
	public RenderFragment ChildContent { get; set; }

	[Inject] private IKTTheme KTTheme { get; set; }

	protected override void BuildRenderTree(RenderTreeBuilder builder)
	{
		builder.OpenElement(0, "ul");
		builder.AddAttribute(1, "class", "menu menu-gray-600 menu-hover-primary fw-semibold order-1");
		builder.AddContent(2, ChildContent);
		builder.CloseElement();
	}
}
