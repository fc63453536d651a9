/*
 * Renders the child menu items inside a collapsed block, followed by a link that expands or
 * collapses it through the Bootstrap collapse toggle. The link finds its block by a per-instance
 * id. It carries both ShowMoreText and ShowLessText, and shows one of two icons depending on the
 * toggle state.
 */
using Gallelin.Norrotor.Libs;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Gallelin.Layout.Sidebar
{
	/// <summary>
	/// This is a Razor component that collapse section of the Sidebar
	/// </summary>
	public class SidebarMenuCollapse : ComponentBase
	{
		[Parameter]
		public RenderFragment ChildContent { get; set; } = null!;

		[Inject]
		private IKTTheme KTTheme { get; set; } = null!;

		[Parameter]
		public string ShowMoreText { get; set; } = "Show More";

		[Parameter]
		public string ShowLessText { get; set; } = "Show Less";

		/// <summary>
		/// Built once per instance from a new Guid, so several collapse sections on one page get
		/// distinct ids and each link's "#" + Id href reaches only its own block.
		/// </summary>
		private string Id { get; } = $"kt_app_sidebar_menu_{Guid.NewGuid()}_collapse";

		protected override void BuildRenderTree(RenderTreeBuilder builder)
		{
			builder.OpenElement(0, "div");
			builder.AddAttribute(1, "class", "menu-inner flex-column collapse");
			builder.AddAttribute(2, "id", Id);
			builder.AddContent(3, ChildContent);
			builder.CloseElement();

			builder.AddMarkupContent(4, "\r\n");

			builder.OpenElement(5, "div");
			builder.AddAttribute(6, "class", "menu-item");
			builder.OpenElement(7, "div");
			builder.AddAttribute(8, "class", "menu-content");

			builder.OpenElement(9, "a");
			builder.AddAttribute(10, "class", "btn btn-flex btn-color-primary d-flex flex-stack fs-base p-0 ms-2 mb-2 toggle collapsible collapsed");
			builder.AddAttribute(11, "data-bs-toggle", "collapse");
			builder.AddAttribute(12, "href", "#" + Id);
			// Holds the alternate label. The span below, marked with data-kt-toggle-text-target,
			// starts out showing ShowMoreText.
			builder.AddAttribute(13, "data-kt-toggle-text", ShowLessText);

			builder.OpenElement(14, "span");
			builder.AddAttribute(15, "data-kt-toggle-text-target", "true");
			builder.AddContent(16, ShowMoreText);
			builder.CloseElement();

			builder.AddContent(17, (MarkupString)KTTheme.GetSvgIcon("duotune/general/gen036.svg", "svg-icon toggle-on svg-icon-2 me-0"));
			builder.AddContent(18, " ");
			builder.AddContent(19, (MarkupString)KTTheme.GetSvgIcon("duotune/general/gen035.svg", "svg-icon toggle-off svg-icon-2 me-0"));
			builder.CloseElement();

			builder.CloseElement();
			builder.CloseElement();
		}
	}
}
