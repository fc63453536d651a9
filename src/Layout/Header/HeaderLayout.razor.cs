using Gallelin.Norrotor.Libs;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Gallelin.Layout.Header
{
	/// <summary>
	/// Renders the Header layout component.
	/// </summary>
	public class HeaderLayout : ComponentBase
	{
		[Inject]
		private IKTTheme KTTheme { get; set; } = null!;

		/// <summary>
		/// Gets or sets the content to be displayed inside the header layout.
		/// </summary>
		/// <value>
		/// A RenderFragment containing the content to be displayed inside the header layout.
		/// </value>
		[Parameter]
		public RenderFragment ChildContent { get; set; } = null!;

		/// <summary>
		/// Gets or sets the logo image source for the header layout.
		/// </summary>
		/// <value>
		/// The logo image source for the header layout.
		/// </value>
		[Parameter]
		public string LogoSmall { get; set; } = null!;

		protected override void BuildRenderTree(RenderTreeBuilder builder)
		{
			builder.OpenElement(0, "div");
			builder.AddAttribute(1, "id", "kt_app_header");
			builder.AddAttribute(2, "class", "app-header");
			builder.AddAttribute(3, "data-kt-sticky", "true");
			builder.AddAttribute(4, "data-kt-sticky-activate", "{default: true, lg: true}");
			builder.AddAttribute(5, "data-kt-sticky-name", "app-header-minimize");
			builder.AddAttribute(6, "data-kt-sticky-offset", "{default: '200px', lg: '0'}");
			builder.AddAttribute(7, "data-kt-sticky-animation", "false");

			builder.OpenElement(8, "div");
			builder.AddAttribute(9, "class", "app-container container-fluid d-flex align-items-stretch justify-content-between");

			// Mobile sidebar toggle
			builder.OpenElement(10, "div");
			builder.AddAttribute(11, "class", "d-flex align-items-center d-lg-none ms-n2 me-2");
			builder.AddAttribute(12, "title", "Show sidebar menu");
			builder.OpenElement(13, "div");
			builder.AddAttribute(14, "class", "btn btn-icon btn-active-color-primary w-35px h-35px");
			builder.AddAttribute(15, "id", "kt_app_sidebar_mobile_toggle");
			builder.AddContent(16, (MarkupString)KTTheme.GetSvgIcon("duotune/abstract/abs015.svg", "svg-icon svg-icon-1"));
			builder.CloseElement();
			builder.CloseElement();

			builder.AddMarkupContent(17, "\r\n\t\t\r\n\t\t\r\n\t\t");

			// Mobile logo
			builder.OpenElement(18, "div");
			builder.AddAttribute(19, "class", "d-flex align-items-center flex-grow-1 flex-lg-grow-0");
			builder.OpenElement(20, "a");
			builder.AddAttribute(21, "href", "/");
			builder.AddAttribute(22, "class", "d-lg-none");
			builder.OpenElement(23, "img");
			builder.AddAttribute(24, "alt", "Logo");
			builder.AddAttribute(25, "src", GetLogoSmall());
			builder.AddAttribute(26, "class", "h-30px");
			builder.CloseElement();
			builder.CloseElement();
			builder.CloseElement();

			builder.AddMarkupContent(27, "\r\n\t\t\r\n\t\t\r\n\t\t");

			builder.OpenElement(28, "div");
			builder.AddAttribute(29, "class", "d-flex align-items-stretch justify-content-between flex-lg-grow-1");
			builder.AddAttribute(30, "id", "kt_app_header_wrapper");
			builder.AddContent(31, ChildContent);
			builder.CloseElement();

			builder.CloseElement();
			builder.CloseElement();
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
