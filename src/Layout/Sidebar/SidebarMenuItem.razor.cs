using Gallelin.Norrotor.Libs;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Gallelin.Layout.Sidebar
{
	/// <summary>
	/// This is a Razor component that represents a sidebar menu item. It displays a menu item in the sidebar. 
	/// </summary>
	public class SidebarMenuItem : ComponentBase
	{
		[Inject]
		private IKTTheme KTTheme { get; set; } = null!;

		/// <summary>
		/// Gets or sets the text to display for the menu item.
		/// </summary>
		/// <value>
		/// The text to display for the menu item. The default value is an empty string.
		/// </value>
		[Parameter]
		public string Text { get; set; } = string.Empty;

		/// <summary>
		/// Gets or sets the ChildContent parameter of the SidebarMenuItem component. 
		/// This is used to display the menu item content in the sidebar menu.
		/// </summary>
		/// <value>
		/// The ChildContent parameter is a RenderFragment that is used to display the menu item content in the sidebar menu.
		/// </value>
		[Parameter]
		public RenderFragment ChildContent { get; set; } = null!;

		/// <summary>
		/// Gets or sets the SVG icon for the menu item.
		/// </summary>
		/// <value>
		/// The path of the SVG icon for the menu item.
		/// </value>
		[Parameter]
		public string SVGIcon { get; set; } = "";

		/// <summary>
		/// Gets or sets the icon for the menu item, using Font Awesome.
		/// </summary>
		/// <value>
		/// The icon for the menu item, using Font Awesome. You can use either fas or fa
		/// </value>
		[Parameter]
		public string FAIcon { get; set; } = "";

		/// <summary>
		/// Gets or sets the href for the menu item.
		/// This is used to navigate to a specific page when the user clicks on the menu item.
		/// </summary>
		/// <value>
		/// The href for the menu item.
		/// </value>
		[Parameter]
		public string HRef { get; set; } = "";

		/// <summary>
		/// Gets or sets a value indicating whether the menu item has only one parent.
		/// </summary>
		/// <value>
		/// <c>true</c> if the menu item has only one parent; otherwise, <c>false</c>.
		/// </value>
		[Parameter]
		public bool SingleParent { get; set; } = false;

		/// <summary>
		/// Gets or sets a value indicating whether the menu item is expanded.
		/// </summary>
		/// <value>
		/// <c>true</c> if the menu item is expanded; otherwise, <c>false</c>.
		/// </value>
		[Parameter]
		public bool Expanded { get; set; } = false;

		protected override void BuildRenderTree(RenderTreeBuilder builder)
		{
			if (ChildContent == null)
			{
				RenderLink(builder);
			}
			else
			{
				RenderAccordion(builder);
			}
		}

		private void RenderLink(RenderTreeBuilder builder)
		{
			builder.OpenElement(0, "div");
			builder.AddAttribute(1, "class", "menu-item " + (SingleParent ? "menu-item-single-parent" : ""));

			builder.OpenElement(2, "a");
			builder.AddAttribute(3, "class", "menu-link");
			builder.AddAttribute(4, "href", HRef);
			if (!RenderIcon(builder, 5))
			{
				builder.AddMarkupContent(14, "<span class=\"menu-bullet\"><span class=\"bullet bullet-dot\"></span></span>");
			}
			builder.OpenElement(15, "span");
			builder.AddAttribute(16, "class", "menu-title");
			builder.AddContent(17, Text);
			builder.CloseElement();
			builder.CloseElement();

			builder.CloseElement();
		}

		private void RenderAccordion(RenderTreeBuilder builder)
		{
			builder.OpenElement(18, "div");
			builder.AddAttribute(19, "data-kt-menu-trigger", "click");
			builder.AddAttribute(20, "class", "menu-item menu-accordion " + (Expanded ? "here show" : ""));

			builder.OpenElement(21, "span");
			builder.AddAttribute(22, "class", "menu-link");
			RenderIcon(builder, 23);
			builder.OpenElement(32, "span");
			builder.AddAttribute(33, "class", "menu-title");
			builder.AddContent(34, Text);
			builder.CloseElement();
			builder.AddMarkupContent(35, "\r\n\t\t\t<span class=\"menu-arrow\"></span>");
			builder.CloseElement();

			builder.AddMarkupContent(36, "\r\n\t\t\r\n\t\t\r\n\t\t");

			builder.OpenElement(37, "div");
			builder.AddAttribute(38, "class", "menu-sub menu-sub-accordion");
			builder.AddContent(39, ChildContent);
			builder.CloseElement();

			builder.CloseElement();
		}

		/// <summary>
		/// Renders the SVG or Font Awesome icon, if any; returns whether an icon was rendered.
		/// </summary>
		private bool RenderIcon(RenderTreeBuilder builder, int sequence)
		{
			if (!string.IsNullOrEmpty(SVGIcon))
			{
				builder.OpenElement(sequence, "span");
				builder.AddAttribute(sequence + 1, "class", "menu-icon");
				builder.AddContent(sequence + 2, (MarkupString)KTTheme.GetSvgIcon(SVGIcon, "svg-icon svg-icon-2"));
				builder.CloseElement();
				return true;
			}

			if (!string.IsNullOrEmpty(FAIcon))
			{
				builder.OpenElement(sequence + 3, "span");
				builder.AddAttribute(sequence + 4, "class", "menu-icon");
				builder.OpenElement(sequence + 5, "span");
				builder.AddAttribute(sequence + 6, "class", "svg-icon svg-icon-2");
				builder.OpenElement(sequence + 7, "i");
				builder.AddAttribute(sequence + 8, "class", FAIcon);
				builder.CloseElement();
				builder.CloseElement();
				builder.CloseElement();
				return true;
			}

			return false;
		}
	}
}
