/*
 * Wraps the page content in the app root and page containers, and sets up the light-sidebar layout
 * by writing body attributes through the theme helper. Initialization marks the page as loading.
 * Every render reapplies the layout attributes and body class. The first render also restores the
 * sidebar minimize state from a cookie.
 */
using Gallelin.Norrotor.Libs;
using Gallelin.Layout.Helpers;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Gallelin.Layout
{
	/// <summary>
	/// Provides the basic structure for a light sidebar application layout.
	/// </summary>
	public class LightSidebarApp : ComponentBase
	{

		/// <summary>
		/// Replaced in OnInitialized and again after each render, so OnAfterRenderAsync uses the
		/// instance that the preceding OnAfterRender created.
		/// </summary>
		private IKTThemeHelpers _helper = null!;

		[Inject]
		private IKTJSRuntime JS { get; set; } = null!;

		[Inject]
		private IKTTheme KTTheme { get; set; } = null!;

		[Parameter]
		public RenderFragment ChildContent { get; set; } = null!;

		protected override void BuildRenderTree(RenderTreeBuilder builder)
		{
			builder.OpenElement(0, "div");
			builder.AddAttribute(1, "class", "d-flex flex-column flex-root app-root");
			builder.AddAttribute(2, "id", "kt_app_root");

			builder.OpenElement(3, "div");
			builder.AddAttribute(4, "class", "app-page flex-column flex-column-fluid");
			builder.AddAttribute(5, "id", "kt_app_page");
			builder.AddContent(6, ChildContent);
			builder.CloseElement();

			builder.CloseElement();
		}

		protected override void OnInitialized()
		{
			_helper = new KTThemeHelpers(JS);
			_helper.addBodyAttribute("data-kt-app-page-loading", "on");
		}

		protected override void OnAfterRender(bool firstRender)
		{
			_helper = new KTThemeHelpers(JS);
			_helper.addBodyAttribute("data-kt-app-layout", "light-sidebar");
			_helper.addBodyAttribute("data-kt-app-header-fixed", "false");
			_helper.addBodyAttribute("data-kt-app-sidebar-fixed", "true");
			_helper.addBodyAttribute("data-kt-app-sidebar-hoverable", "true");
			_helper.addBodyAttribute("data-kt-app-sidebar-push-header", "true");
			_helper.addBodyAttribute("data-kt-app-sidebar-push-toolbar", "true");
			_helper.addBodyAttribute("data-kt-app-sidebar-push-footer", "true");
			_helper.addBodyAttribute("data-kt-app-toolbar-enabled", "true");
			_helper.addBodyClass("app-default");
		}

		protected async override Task OnAfterRenderAsync(bool firstRender)
		{
			await base.OnAfterRenderAsync(firstRender);
			if (firstRender)
			{
				// Reads the cookie that SidebarLayout writes when its toggle is clicked, so the
				// minimized or expanded state carries over between page loads.
				string minimizeValue = await JS.InvokeAsync<string>("ZalvatiaCookie.get", "data-kt-app-sidebar-minimize");
				// A null result leaves the body without a minimize attribute. Any returned string,
				// such as "on" or "off", is copied onto the body unchanged.
				if (minimizeValue != null)
				{
					_helper.addBodyAttribute("data-kt-app-sidebar-minimize", minimizeValue);
				}
			}
		}
	}
}
