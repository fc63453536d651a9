/*
 * Wraps page content in a fluid flex column with bottom padding, so the content fills the
 * remaining height.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Gallelin.Norrotor.Libs;

namespace Gallelin.Layout.Content;

public class ContentWrapper : ComponentBase
{
	[Parameter]
	public RenderFragment ChildContent { get; set; }

	[Inject] private IKTTheme KTTheme { get; set; }

	protected override void BuildRenderTree(RenderTreeBuilder builder)
	{
		builder.OpenElement(0, "div");
		builder.AddAttribute(1, "class", "d-flex flex-column flex-column-fluid pb-6");
		builder.AddContent(2, ChildContent);
		builder.CloseElement();
	}
}
