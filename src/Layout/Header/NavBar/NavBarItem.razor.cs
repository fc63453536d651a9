using Gallelin.Norrotor.Libs;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Gallelin.Layout.Header.NavBar
{
	/// <summary>
	/// Represents a navigation bar item component. This component is used to render a navigation bar item in the application.
	/// </summary>
	public class NavBarItem : ComponentBase
	{
		[Parameter]
		public RenderFragment ChildContent { get; set; } = null!;

		[Parameter]
		public string? Id { get; set; }

		[Inject]
		private IKTTheme KTTheme { get; set; } = null!;

		protected override void BuildRenderTree(RenderTreeBuilder builder)
		{
			builder.OpenElement(0, "div");
			builder.AddAttribute(1, "class", "app-navbar-item ms-1 ms-lg-3");
			builder.AddAttribute(2, "id", !string.IsNullOrEmpty(Id) ? Id : "");
			builder.AddContent(3, ChildContent);
			builder.CloseElement();
		}
	}
}
