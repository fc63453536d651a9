/*
 * Emits script tags that load the widgets bundle and then the datatables bundle, resolving both
 * paths through the theme's asset path lookup.
 */
using Gallelin.Norrotor.Libs;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Gallelin.Layout
{
	/// <summary>
	/// Represents the scripts used in the layout of the application.
	/// </summary>
	public class _LayoutScripts : ComponentBase
	{
		[Inject]
		private IKTTheme KTTheme { get; set; } = null!;

		protected override void BuildRenderTree(RenderTreeBuilder builder)
		{
			builder.OpenElement(0, "script");
			// The suppress-error attribute set to BL9992 lets Razor accept a script tag inside a
			// component.
			builder.AddAttribute(1, "suppress-error", "BL9992");
			builder.AddAttribute(2, "src", KTTheme.GetAssetPath("js/widgets.bundle.js"));
			builder.CloseElement();

			builder.AddMarkupContent(3, "\r\n");

			builder.OpenElement(4, "script");
			builder.AddAttribute(5, "suppress-error", "BL9992");
			builder.AddAttribute(6, "src", KTTheme.GetAssetPath("plugins/custom/datatables/datatables.bundle.js"));
			builder.CloseElement();
		}
	}
}
