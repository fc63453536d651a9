using Gallelin.Layout.Helpers;
using Gallelin.Norrotor.Libs;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace Gallelin.Layout.Sidebar
{
	/// <summary>
	/// Renders the layout for a sidebar component, including the logo and optional toggle button.
	/// </summary>
	public class SidebarLayout : ComponentBase
	{
		[Inject]
		private IKTJSRuntime JS { get; set; } = null!;

		[Inject]
		private IKTTheme KTTheme { get; set; } = null!;

		/// <summary>
		/// Gets or sets the child content to be rendered inside the sidebar layout component.
		/// </summary>
		/// <value>
		/// The child content to be rendered inside the sidebar layout component.
		/// </value>
		[Parameter]
		public RenderFragment ChildContent { get; set; } = null!;

		/// <summary>
		/// Gets or sets the logo image source for the light mode of the sidebar.
		/// </summary>
		/// <value>
		/// The logo image source for the light mode of the sidebar.
		/// </value>
		[Parameter]
		public string LogoLight { get; set; } = null!;

		/// <summary>
		/// Gets or sets the logo image source for the dark mode of the sidebar.
		/// </summary>
		/// <value>
		/// The logo image source for the dark mode of the sidebar.
		/// </value>
		[Parameter]
		public string LogoDark { get; set; } = null!;

		/// <summary>
		/// Gets or sets the logo image source for the small version of the sidebar.
		/// </summary>
		/// <value>
		/// The logo image source for the small version of the sidebar.
		/// </value>
		[Parameter]
		public string LogoSmall { get; set; } = null!;

		/// <summary>
		/// If true the Shows the toggle button.
		/// </summary>
		[Parameter]
		public bool ShowToggle { get; set; } = true;

		public string SidebarMinimizeState = "off";

		private void UpdateSidebarState()
		{
			if (SidebarMinimizeState == "on")
			{
				SidebarMinimizeState = "off";
			}
			else
			{
				SidebarMinimizeState = "on";
			}
			// The body attribute minimizes the sidebar; the cookie is what the app shells restore it from.
			new KTThemeHelpers(JS).addBodyAttribute("data-kt-app-sidebar-minimize", SidebarMinimizeState);
			JS.InvokeVoid("ZalvatiaCookie.set", "data-kt-app-sidebar-minimize", SidebarMinimizeState);
		}

		private string layout = null!;

		protected override void BuildRenderTree(RenderTreeBuilder builder)
		{
			builder.OpenElement(0, "div");
			builder.AddAttribute(1, "id", "kt_app_sidebar");
			builder.AddAttribute(2, "class", "app-sidebar flex-column");
			builder.AddAttribute(3, "data-kt-drawer", "true");
			builder.AddAttribute(4, "data-kt-drawer-name", "app-sidebar");
			builder.AddAttribute(5, "data-kt-drawer-activate", "{default: true, lg: false}");
			builder.AddAttribute(6, "data-kt-drawer-overlay", "true");
			builder.AddAttribute(7, "data-kt-drawer-width", "225px");
			builder.AddAttribute(8, "data-kt-drawer-direction", "start");
			builder.AddAttribute(9, "data-kt-drawer-toggle", "#kt_app_sidebar_mobile_toggle");

			// Logo area
			builder.OpenElement(10, "div");
			builder.AddAttribute(11, "class", "app-sidebar-logo px-6");
			builder.AddAttribute(12, "id", "kt_app_sidebar_logo");

			builder.OpenElement(13, "a");
			builder.AddAttribute(14, "href", "/");
			if (layout == "dark-sidebar")
			{
				AddLogo(builder, 15, GetLogoDark(), "h-35px ms-3 app-sidebar-logo-default");
			}
			else if (layout == "light-sidebar")
			{
				AddLogo(builder, 19, GetLogoLight(), "theme-light-show h-25px app-sidebar-logo-default");
				builder.AddMarkupContent(23, "\r\n\t\t\t\t\t");
				AddLogo(builder, 24, GetLogoDark(), "theme-dark-show h-25px app-sidebar-logo-default");
			}
			AddLogo(builder, 28, GetLogoSmall(), "h-20px ms-n2 app-sidebar-logo-minimize");
			builder.CloseElement();

			if (ShowToggle)
			{
				builder.OpenElement(32, "div");
				builder.AddAttribute(33, "id", "kt_app_sidebar_toggle");
				builder.AddAttribute(34, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, UpdateSidebarState));
				builder.AddAttribute(35, "class", "app-sidebar-toggle btn btn-icon btn-shadow btn-sm btn-color-muted btn-active-color-primary body-bg h-30px w-30px position-absolute top-50 start-100 translate-middle rotate " + (SidebarMinimizeState == "on" ? "active" : ""));
				builder.AddAttribute(36, "data-kt-toggle", "true");
				builder.AddAttribute(37, "data-kt-toggle-state", "active");
				builder.AddAttribute(38, "data-kt-toggle-target", "body");
				builder.AddAttribute(39, "data-kt-toggle-name", "app-sidebar-minimize");
				builder.AddContent(40, (MarkupString)KTTheme.GetIcon("black-left-line", "fs-2 rotate-180", ""));
				builder.CloseElement();
			}
			builder.CloseElement();

			builder.AddMarkupContent(41, "\r\n\t\r\n\r\n\t");
			builder.AddContent(42, ChildContent);
			builder.CloseElement();
		}

		private static void AddLogo(RenderTreeBuilder builder, int sequence, string source, string cssClass)
		{
			builder.OpenElement(sequence, "img");
			builder.AddAttribute(sequence + 1, "alt", "Logo");
			builder.AddAttribute(sequence + 2, "src", source);
			builder.AddAttribute(sequence + 3, "class", cssClass);
			builder.CloseElement();
		}

		protected async override Task OnAfterRenderAsync(bool firstRender)
		{
			if (firstRender)
			{
				layout = await JS.InvokeAsync<string>("document.body.getAttribute", "data-kt-app-layout");
				SidebarMinimizeState = await JS.InvokeAsync<string>("document.body.getAttribute", "data-kt-app-sidebar-minimize") ?? SidebarMinimizeState;
				StateHasChanged();
			}
		}

		private string GetLogoDark()
		{
			if (!string.IsNullOrEmpty(LogoDark))
			{
				return LogoDark;
			}
			else
			{
				return KTTheme.GetAssetPath("media/logos/default-dark.svg");
			}
		}

		private string GetLogoLight()
		{
			if (!string.IsNullOrEmpty(LogoLight))
			{
				return LogoLight;
			}
			else
			{
				return KTTheme.GetAssetPath("media/logos/default.svg");
			}
		}

		private string GetLogoSmall()
		{
			if (!string.IsNullOrEmpty(LogoSmall))
			{
				return LogoSmall;
			}
			else
			{
				return KTTheme.GetAssetPath("media/logos/default-small.svg");
			}
		}
	}
}
