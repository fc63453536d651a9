/*
 * Composes a parent menu entry: a MenuItem that opens on hover toward the left, holding a MenuLink
 * with the label and an optional arrow, badge and tooltip. A MenuSub follows the link and holds
 * ChildContent as the nested menu. The item's Classes are the caller's Classes plus Padding.X5,
 * combined through EnumExtensions.Add.
 */
using Microsoft.AspNetCore.Components.Rendering;
using Gallelin.Enums;
using Gallelin.Extensions;
using Gallelin.Norrotor.Libs;
using Microsoft.AspNetCore.Components;

namespace Gallelin.Components.Menu;

public class UserAccountMenu : KTComponent
{
	protected override void BuildRenderTree(RenderTreeBuilder __builder)
	{
		__builder.OpenComponent<MenuItem>(0);
		__builder.AddComponentParameter(1, "Classes", EnumExtensions.Add(Classes, new Enum[] { Padding.X5 }));
		__builder.AddComponentParameter(2, "DataKTMenuTrigger", MenuTriggerKind.Hover);
		__builder.AddComponentParameter(3, "DataKTMenuPlacement", MenuPlacementKind.LeftStart);
		__builder.AddComponentParameter(4, "DataKTMenuOffset", MenuOffsetKind.Minus15px_0px);
		__builder.AddAttribute(5, "ChildContent", (RenderFragment)(__builder2 =>
		{
			__builder2.OpenComponent<MenuLink>(6);
			__builder2.AddComponentParameter(7, "HRef", HRef);
			__builder2.AddComponentParameter(8, "IsParentMenuItem", true);
			// Because IsParentMenuItem is true, the link's href is "#". A non-empty HRef is still
			// followed by MenuLink's click handler: "/account", for example, leads to
			// NavigateTo("/account", false), since ForceLoad keeps its default.
			__builder2.AddComponentParameter(9, "Classes", FlexStack ? new Enum[] { Padding.X5, Display.Flex, FlexAlign.Stack } : new Enum[] { Padding.X5 });
			__builder2.AddAttribute(10, "ChildContent", (RenderFragment)(__builder3 =>
			{
				// Without ChildContent the label renders as MenuText, otherwise as MenuTitle. Both
				// receive Text.
				if (ChildContent == null)
				{
					__builder3.OpenComponent<MenuText>(11);
					__builder3.AddComponentParameter(12, "Text", Text);
					__builder3.CloseComponent();
				}
				else
				{
					__builder3.OpenComponent<MenuTitle>(13);
					__builder3.AddComponentParameter(14, "Title", Text);
					__builder3.CloseComponent();
				}
				if (ShowArrow)
				{
					__builder3.OpenComponent<MenuArrow>(15);
					__builder3.CloseComponent();
				}
				// The badge appears only for a non-empty BadgeText. BadgeColor and BadgeScheme
				// fall back to their enums' default values when not set.
				if (!string.IsNullOrEmpty(BadgeText))
				{
					__builder3.OpenComponent<MenuBadge>(16);
					__builder3.AddComponentParameter(17, "Text", BadgeText);
					__builder3.AddComponentParameter(18, "Color", BadgeColor);
					__builder3.AddComponentParameter(19, "Scheme", BadgeScheme);
					__builder3.AddComponentParameter(20, "Classes", new Enum[] { FontWeight.Bold, FontSize.Fs7 });
					__builder3.CloseComponent();
				}
				if (!string.IsNullOrEmpty(TooltipInfo))
				{
					__builder3.OpenComponent<Gallelin.Components.Forms.TooltipInfo>(21);
					__builder3.AddComponentParameter(22, "Tooltip", TooltipInfo);
					__builder3.AddComponentParameter(23, "Classes", new Enum[] { FontSize.Fs7 });
					__builder3.CloseComponent();
				}
			}
			));
			__builder2.CloseComponent();
			__builder2.AddMarkupContent(24, "\r\n\t\r\n\t");
			// The MenuSub is rendered whether or not ChildContent is null, so a menu without
			// children still gets an empty dropdown div.
			__builder2.OpenComponent<MenuSub>(25);
			__builder2.AddComponentParameter(26, "Classes", new Enum[] { Padding.Y4, Width.PX170 });
			__builder2.AddAttribute(27, "ChildContent", (RenderFragment)(__builder3 =>
			{
				__builder3.AddContent(28, ChildContent);
			}
			));
			__builder2.CloseComponent();
		}
		));
		__builder.CloseComponent();
	}
	[Parameter] public RenderFragment? ChildContent { get; set; }
	[Parameter] public string Text { get; set; } = string.Empty;
	[Parameter] public string HRef { get; set; } = "";
	[Parameter] public bool FlexStack { get; set; }
	[Parameter] public string? TooltipInfo { get; set; }
	[Parameter] public string? BadgeText { get; set; }
	[Parameter] public BadgeColor BadgeColor { get; set; } = default;
	[Parameter] public BadgeScheme BadgeScheme { get; set; } = default;
	[Parameter] public bool ShowArrow { get; set; } = false;
	[Inject] private IKTTheme KTTheme { get; set; }
}
