/*
 * Renders Text inside a span classed "menu-text" plus GetClasses. Text is added as content, so it
 * is HTML-encoded, and an unset value yields an empty span.
 */
using Microsoft.AspNetCore.Components.Rendering;
using Gallelin.Enums;
using Gallelin.Extensions;
using Gallelin.Norrotor.Libs;
using Microsoft.AspNetCore.Components;

namespace Gallelin.Components.Menu;

public class MenuText : KTComponent
{
	protected override void BuildRenderTree(RenderTreeBuilder __builder)
	{
		__builder.OpenElement(0, "span");
		__builder.AddAttribute(1, "class", "menu-text " + GetClasses());
		__builder.AddContent(2, Text);
		__builder.CloseElement();
	}
	[Inject] private IKTTheme KTTheme { get; set; }
	[Parameter] public string Text { get; set; } = string.Empty;
}
