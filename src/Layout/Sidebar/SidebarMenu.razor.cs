using Gallelin.Norrotor.Libs;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Gallelin.Layout.Sidebar
{
	/// <summary>
	/// Represents a sidebar menu component, containing a list of menu items and optionally a collapsible section.
	/// </summary>
	public class SidebarMenu : ComponentBase
	{
		/// <summary>
		/// Gets or sets the content to be displayed inside the sidebar menu.
		/// This is used to display the menu items.
		/// </summary>
		/// <value>
		/// The content of the sidebar menu.
		/// </value>
		[Parameter]
		public RenderFragment ChildContent { get; set; } = null!;

		[Inject]
		private IKTTheme KTTheme { get; set; } = null!;

		protected override void BuildRenderTree(RenderTreeBuilder builder)
		{
			builder.OpenElement(0, "div");
			builder.AddAttribute(1, "class", "app-sidebar-menu overflow-hidden flex-column-fluid");

			builder.OpenElement(2, "div");
			builder.AddAttribute(3, "id", "kt_app_sidebar_menu_wrapper");
			builder.AddAttribute(4, "class", "app-sidebar-wrapper");

			builder.OpenElement(5, "div");
			builder.AddAttribute(6, "id", "kt_app_sidebar_menu_scroll");
			builder.AddAttribute(7, "class", "scroll-y my-5 mx-3");
			builder.AddAttribute(8, "data-kt-scroll", "true");
			builder.AddAttribute(9, "data-kt-scroll-activate", "true");
			builder.AddAttribute(10, "data-kt-scroll-height", "auto");
			builder.AddAttribute(11, "data-kt-scroll-dependencies", "#kt_app_sidebar_logo, #kt_app_sidebar_footer");
			builder.AddAttribute(12, "data-kt-scroll-wrappers", "#kt_app_sidebar_menu");
			builder.AddAttribute(13, "data-kt-scroll-offset", "5px");
			builder.AddAttribute(14, "data-kt-scroll-save-state", "true");

			builder.OpenElement(15, "div");
			builder.AddAttribute(16, "class", "menu menu-column menu-rounded menu-sub-indention fw-semibold fs-6");
			builder.AddAttribute(17, "id", "kt_app_sidebar_menu");
			builder.AddAttribute(18, "data-kt-menu", "true");
			builder.AddAttribute(19, "data-kt-menu-expand", "false");
			builder.AddContent(20, ChildContent);
			builder.CloseElement();

			builder.CloseElement();
			builder.CloseElement();
			builder.CloseElement();
		}
	}
}
