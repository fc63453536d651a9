using Gallelin.Components.Menu;
using Gallelin.Enums;
using Gallelin.Extensions;
using Gallelin.Norrotor.Libs;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Gallelin.Layout.Header.NavBar
{
	/// <summary>
	/// Represents a navigation bar theme mode component.
	/// This component is used to render a navigation bar theme mode in the application.
	/// </summary>
	public class NavBarThemeMode : ComponentBase
	{
		[Inject]
		private IKTTheme KTTheme { get; set; } = null!;

		/// <summary>
		/// Gets or sets the menu trigger kind for the navigation bar theme mode component.
		/// </summary>
		/// <value>
		/// The menu trigger kind for the navigation bar theme mode component.
		/// </value>
		[Parameter]
		public MenuTriggerKind MenuTrigger { get; set; }

		/// <summary>
		/// Gets or sets the menu placement kind for the navigation bar theme mode component.
		/// </summary>
		/// <value>
		/// The menu placement kind for the navigation bar theme mode component.
		/// </value>
		[Parameter]
		public MenuPlacementKind MenuPlacement { get; set; } = MenuPlacementKind.BottomEnd;

		protected override void BuildRenderTree(RenderTreeBuilder builder)
		{
			builder.OpenElement(0, "a");
			builder.AddAttribute(1, "href", "#");
			builder.AddAttribute(2, "class", "btn btn-icon btn-custom btn-icon-muted btn-active-light btn-active-color-primary w-35px h-35px w-md-40px h-md-40px");
			builder.AddAttribute(3, "data-kt-menu-trigger", EnumExtensions.GetDescription(MenuTrigger));
			builder.AddAttribute(4, "data-kt-menu-attach", "parent");
			builder.AddAttribute(5, "data-kt-menu-placement", EnumExtensions.GetDescription(MenuPlacement));
			builder.AddContent(6, (MarkupString)KTTheme.GetSvgIcon("duotune/general/gen060.svg", "theme-light-show svg-icon svg-icon-2"));
			builder.AddMarkupContent(7, "\r\n\t");
			builder.AddContent(8, (MarkupString)KTTheme.GetSvgIcon("duotune/general/gen061.svg", "theme-dark-show svg-icon svg-icon-2"));
			builder.CloseElement();

			builder.AddMarkupContent(9, "\r\n\r\n\r\n");

			builder.OpenComponent<ThemeModeMenu>(10);
			builder.CloseComponent();
		}
	}
}
