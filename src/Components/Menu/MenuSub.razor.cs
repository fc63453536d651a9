/*
 * Renders a div classed "menu-sub menu-sub-dropdown" plus any GetClasses output around
 * ChildContent, giving a dropdown panel for nested items. A null ChildContent leaves the div
 * empty.
 */
using Microsoft.AspNetCore.Components.Rendering;
using Gallelin.Enums;
using Gallelin.Extensions;
using Gallelin.Norrotor.Libs;
using Microsoft.AspNetCore.Components;

namespace Gallelin.Components.Menu;

public class MenuSub : KTComponent
{
	protected override void BuildRenderTree(RenderTreeBuilder __builder)
	{
		__builder.OpenElement(0, "div");
		__builder.AddAttribute(1, "class", "menu-sub menu-sub-dropdown " + GetClasses());
		__builder.AddContent(2, ChildContent);
		__builder.CloseElement();
	}
	[Parameter] public RenderFragment ChildContent { get; set; }
	[Inject] private IKTTheme KTTheme { get; set; }

}
