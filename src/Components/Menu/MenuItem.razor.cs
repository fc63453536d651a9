/*
 * Renders a div classed "menu-item" plus the output of GetClasses, adds data-kt-menu trigger,
 * placement and offset attributes when those parameters are set, and wraps ChildContent inside it
 * through DynamicElement. The attribute dictionary is filled once, in OnInitialized, and is then
 * handed to DynamicElement as its Parameters on every render.
 */
using Microsoft.AspNetCore.Components.Rendering;
using Gallelin.Enums;
using Gallelin.Extensions;
using Gallelin.Norrotor.Libs;
using Microsoft.AspNetCore.Components;

namespace Gallelin.Components.Menu;

public class MenuItem : KTComponent
{
	/// <summary>
	/// Keys must be unique, because Add throws on a repeated key, so each attribute is added only
	/// once per instance.
	/// </summary>
	private Dictionary<string, object?> Attributes { get; set; } = new();
	protected override void BuildRenderTree(RenderTreeBuilder __builder)
	{
		__builder.OpenComponent<DynamicElement>(0);
		__builder.AddComponentParameter(1, "Name", "div");
		__builder.AddComponentParameter(2, "Parameters", Attributes);
		__builder.AddAttribute(3, "ChildContent", (RenderFragment)(__builder2 =>
		{
			__builder2.AddContent(4, ChildContent);
		}
		));
		__builder.CloseComponent();
	}
	[Parameter] public RenderFragment? ChildContent { get; set; }
	[Inject] private IKTTheme KTTheme { get; set; }
	[Parameter] public MenuTriggerKind? DataKTMenuTrigger { get; set; }
	[Parameter] public MenuPlacementKind? DataKTMenuPlacement { get; set; }
	[Parameter] public MenuOffsetKind? DataKTMenuOffset { get; set; }

	protected override void OnInitialized()
	{
		Attributes.Add("class", "menu-item " + GetClasses());
		// Each nullable enum parameter is emitted only when set, and its attribute text is
		// whatever GetDescription returns for that value.
		if (DataKTMenuTrigger != null)
		{
			Attributes.Add("data-kt-menu-trigger", DataKTMenuTrigger.GetDescription());
		}
		if (DataKTMenuPlacement != null)
		{
			Attributes.Add("data-kt-menu-placement", DataKTMenuPlacement.GetDescription());
		}
		if (DataKTMenuOffset != null)
		{
			Attributes.Add("data-kt-menu-offset", DataKTMenuOffset.GetDescription());
		}
		base.OnInitialized();
    }
}
