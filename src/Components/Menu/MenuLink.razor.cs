/*
 * Renders an anchor classed "menu-link" plus the output of GetClasses, with optional data-kt-value
 * and data-kt-element attributes, and routes its clicks through C# rather than through the href.
 * On click it first opens or navigates to HRef when one is given, then passes DataKTValue to
 * OnClick, which lets a parent learn which entry was chosen.
 */
using Microsoft.AspNetCore.Components.Rendering;
using Gallelin.Extensions;
using Gallelin.Norrotor.Libs;
using Microsoft.AspNetCore.Components;

namespace Gallelin.Components.Menu;

public class MenuLink : KTComponent
{
	private Dictionary<string, object?> Attributes { get; set; } = new();
	protected override void BuildRenderTree(RenderTreeBuilder __builder)
	{
		__builder.OpenComponent<DynamicElement>(0);
		__builder.AddComponentParameter(1, "Name", "a");
		__builder.AddComponentParameter(2, "Parameters", Attributes);
		__builder.AddAttribute(3, "ChildContent", (RenderFragment)(__builder2 =>
		{
			__builder2.AddContent(4, ChildContent);
		}
		));
		__builder.CloseComponent();
	}
	[Parameter] public RenderFragment? ChildContent { get; set; }
	[Inject] private NavigationManager Navigation { get; set; }
	[Inject] private IKTTheme KTTheme { get; set; }
	[Parameter] public string? HRef { get; set; }
	[Parameter] public bool ForceLoad { get; set; } = default;
	[Parameter] public string? DataKTValue { get; set; }
	[Parameter] public string? DataKTElement { get; set; }
	[Parameter] public bool OpenInNewWindow { get; set; } = false;
	[Parameter] public bool IsParentMenuItem { get; set; } = false;
	[Parameter] public EventCallback<string?> OnClick { get; set; }

	protected override void OnInitialized()
	{
		// The href never carries HRef itself: parent items get "#" and all others get
		// "javascript:void(0)", which leaves navigation to the click handler below.
		Attributes.Add("href", IsParentMenuItem ? "#" : "javascript:void(0)");
		Attributes.Add("class", "menu-link " + GetClasses());
		if(!string.IsNullOrEmpty(DataKTValue))
		{
			Attributes.Add("data-kt-value", DataKTValue);
		}
		if (!string.IsNullOrEmpty(DataKTElement))
		{
			Attributes.Add("data-kt-element", DataKTElement);
		}

		// Example: an HRef of "/reports" with OpenInNewWindow false calls NavigateTo("/reports",
		// ForceLoad). With an empty HRef only OnClick runs, and if no delegate is bound the click
		// does nothing.
		Attributes.Add("onclick", async () => {
			if (!string.IsNullOrEmpty(HRef))
			{
				if(OpenInNewWindow)
				{
					JS.InvokeVoid("window.open", HRef, "_blank", "noreferrer", "noopener");
				}
				else
				{
					Navigation.NavigateTo(HRef, ForceLoad);
				}
			}
			if (OnClick.HasDelegate)
			{
				await OnClick.InvokeAsync(DataKTValue);
			}
		});
		base.OnInitialized();
    }
}
