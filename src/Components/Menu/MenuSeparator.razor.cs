/*
 * Renders an empty div whose class list is "separator", then the GetDescription text of LineStyle,
 * then GetClasses. LineStyle holds the enum's default value when the caller does not set it.
 */
using Microsoft.AspNetCore.Components.Rendering;
using Gallelin.Enums;
using Gallelin.Extensions;
using Gallelin.Norrotor.Libs;
using Microsoft.AspNetCore.Components;

namespace Gallelin.Components.Menu;

public class MenuSeparator : KTComponent
{
	protected override void BuildRenderTree(RenderTreeBuilder __builder)
	{
		__builder.OpenElement(0, "div");
		__builder.AddAttribute(1, "class", "separator " + LineStyle.GetDescription() + " " + GetClasses());
		__builder.CloseElement();
	}
	[Parameter] public SeparatorLineStyle LineStyle { get; set; }
	[Inject] private IKTTheme KTTheme { get; set; }
}
