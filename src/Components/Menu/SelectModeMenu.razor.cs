/*
 * Renders a dropdown of selectable modes, one MenuItem and MenuLink per entry of Items, and keeps
 * the current mode on the JavaScript side, where it is reached through the element Id. Clicking an
 * entry sends its Mode through MenuLink's OnClick into OnClickAction. OnClickAction reads the
 * current mode from JavaScript and, only when it differs, writes the new mode and raises OnChanged
 * with the old and new values. DefaultMode is pushed once, after the first render.
 */
using Microsoft.AspNetCore.Components.Rendering;
using Gallelin.Components.Models;
using Gallelin.Enums;
using Gallelin.Extensions;
using Gallelin.Norrotor.Libs;
using Microsoft.AspNetCore.Components;

namespace Gallelin.Components.Menu;

public class SelectModeMenu : KTComponent
{
	protected override void BuildRenderTree(RenderTreeBuilder __builder)
	{
		__builder.OpenElement(0, "div");
		__builder.AddAttribute(1, "id", Id);
		__builder.AddAttribute(2, "class", "menu menu-sub menu-sub-dropdown menu-column menu-rounded menu-title-gray-700 menu-icon-muted menu-active-bg menu-state-primary fw-semibold py-4 fs-base w-175px " + GetClasses());
		__builder.AddAttribute(3, "data-kt-menu", "true");
		__builder.AddAttribute(4, "data-kt-element", "select-mode-menu");
		foreach (var item in Items)
		{
			__builder.OpenComponent<MenuItem>(5);
			__builder.AddComponentParameter(6, "Classes", new Enum[] { Padding.X3, Margin.Y0 });
			__builder.AddAttribute(7, "ChildContent", (RenderFragment)(__builder2 =>
			{
				__builder2.OpenComponent<MenuLink>(8);
				__builder2.AddComponentParameter(9, "DataKTValue", item.Mode);
				__builder2.AddComponentParameter(10, "DataKTElement", "select-mode");
				__builder2.AddComponentParameter(11, "OnClick", EventCallback.Factory.Create<string>(this, async (string mode) => await OnClickAction(mode)));
				__builder2.AddAttribute(12, "ChildContent", (RenderFragment)(__builder3 =>
				{
					// The icon is optional, so entries with a null or empty SVGIcon show only
					// their title.
					if (!string.IsNullOrEmpty(item.SVGIcon))
					{
						__builder3.OpenComponent<MenuIcon>(13);
						__builder3.AddComponentParameter(14, "Icon", item.SVGIcon);
						__builder3.AddComponentParameter(15, "IconClass", "svg-icon svg-icon-3");
						__builder3.CloseComponent();
					}
					__builder3.OpenComponent<MenuTitle>(16);
					__builder3.AddComponentParameter(17, "Title", item.Title);
					__builder3.CloseComponent();
				}
				));
				__builder2.CloseComponent();
			}
			));
			__builder.CloseComponent();
		}
		__builder.CloseElement();
	}
	[Parameter] public SelectModeMenuItem[] Items { get; set; } = Array.Empty<SelectModeMenuItem>();
	[Inject] private IKTTheme KTTheme { get; set; }
	[Parameter] public string DefaultMode { get; set; }
	[Parameter] public Action<string, string> OnChanged { get; set; }

    private async Task OnClickAction(string mode)
	{
		// Example: JavaScript reports "list" and "grid" is clicked, so setMode receives "grid" and
		// OnChanged("list", "grid") fires. Clicking "list" at that point would change nothing and
		// raise no event.
		var oldMode = await GetMode();
		if (oldMode != mode)
		{
			await SetMode(mode);
			OnChanged?.Invoke(oldMode, mode);
		}
    }
	public async Task SetMode(string mode)
	{
        await ExecuteVoidJS("ZalvatiaSelectModeMenuComponent.setMode", Id, mode);
    }

	public async Task<string> GetMode()
	{
		return await ExecuteJS<string>("ZalvatiaSelectModeMenuComponent.getMode", Id);
	}
	protected override void OnInitialized()
	{
		base.OnInitialized();
	}

	protected override async Task OnAfterRenderAsync(bool firstRender)
	{
		await base.OnAfterRenderAsync(firstRender);
		// This runs only after the first render, when the element carrying Id exists in the page
		// for the JavaScript call to find. An empty DefaultMode leaves the JavaScript state
		// untouched.
		if (firstRender && !string.IsNullOrEmpty(DefaultMode))
		{
			await SetMode(DefaultMode);
		}
	}
}
