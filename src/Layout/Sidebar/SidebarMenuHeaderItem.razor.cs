using Gallelin.Norrotor.Libs;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Gallelin.Layout.Sidebar
{
	/// <summary>
	/// Represents a header item in the sidebar menu. 
	/// This component is used to display a header item in the left sidebar menu.
	/// </summary>
	public class SidebarMenuHeaderItem : ComponentBase
	{
		[Inject]
		private IKTTheme KTTheme { get; set; } = null!;

		[Parameter]
		public bool ShowBold { get; set; } = true;

		[Parameter]
		public bool ShowUppercase { get; set; } = true;

		[Parameter]
		public string Text { get; set; } = string.Empty;

		protected override void BuildRenderTree(RenderTreeBuilder builder)
		{
			string headingClass = "menu-heading " + (ShowBold ? "fw-bold" : "") + " " + (ShowUppercase ? "text-uppercase" : "") + " fs-7";

			builder.OpenElement(0, "div");
			builder.AddAttribute(1, "class", "menu-item pt-5");
			builder.OpenElement(2, "div");
			builder.AddAttribute(3, "class", "menu-content");
			builder.OpenElement(4, "span");
			builder.AddAttribute(5, "class", headingClass);
			builder.AddContent(6, Text);
			builder.CloseElement();
			builder.CloseElement();
			builder.CloseElement();
		}
	}
}
