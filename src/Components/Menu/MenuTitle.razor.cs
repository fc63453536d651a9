/*
 * Renders Title inside a span classed "menu-title" plus the output of GetClasses. The title goes
 * in as encoded text, and the default empty string gives an empty span.
 */
using Microsoft.AspNetCore.Components.Rendering;
using Gallelin.Enums;
using Gallelin.Extensions;
using Gallelin.Norrotor.Libs;
using Microsoft.AspNetCore.Components;

namespace Gallelin.Components.Menu;

public class MenuTitle : KTComponent
{
	protected override void BuildRenderTree(RenderTreeBuilder __builder)
	{
		__builder.OpenElement(0, "span");
		__builder.AddAttribute(1, "class", "menu-title " + GetClasses());
		__builder.AddContent(2, Title);
		__builder.CloseElement();
	}
	[Inject] private IKTTheme KTTheme { get; set; }
	[Parameter] public string Title { get; set; } = string.Empty;
}
