/*
 * Lays out the main page area with id kt_app_content. ChildContent goes inside an
 * AsyncLoadingContainer, and a Scrolltop component follows it. When the container reports it has
 * loaded, the script function KTComponents.init is invoked so the theme's script components act on
 * the newly rendered markup.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Gallelin.Components.Containers;
using Gallelin.Components.Navigation;
using Gallelin.Norrotor.Libs;

namespace Gallelin.Layout.Content;

public class ContentLayout : ComponentBase
{
	[Parameter]
	public RenderFragment ChildContent { get; set; }

	[Parameter]
	public bool FluidContainer { get; set; } = true;

	[Inject] private IKTJSRuntime JS { get; set; }

	[Inject] private IKTTheme KTTheme { get; set; }

	protected override void BuildRenderTree(RenderTreeBuilder builder)
	{
		builder.OpenElement(0, "div");
		builder.AddAttribute(1, "id", "kt_app_content");
		builder.AddAttribute(2, "class", "app-content flex-column-fluid");
		builder.OpenComponent<AsyncLoadingContainer>(3);
		// JS.InvokeVoid is called only through OnLoaded, so initialization waits until the async
		// content exists in the page.
		builder.AddComponentParameter(4, "OnLoaded", EventCallback.Factory.Create(this, () => { JS.InvokeVoid("KTComponents.init"); }));
		// The inner container is passed as a RenderFragment, so FluidContainer and ChildContent
		// are read when the loading container renders it.
		builder.AddAttribute(5, "ChildContent", (RenderFragment)(content =>
		{
			content.OpenElement(6, "div");
			content.AddAttribute(7, "id", "kt_app_content_container");
			// FluidContainer true gives full width (container-fluid); false caps the width with
			// container-xxl.
			content.AddAttribute(8, "class", "app-container " + (FluidContainer ? "container-fluid" : "container-xxl"));
			content.AddContent(9, ChildContent);
			content.CloseElement();
		}));
		builder.CloseComponent();
		builder.AddMarkupContent(10, "\r\n\r\n    ");
		builder.OpenComponent<Scrolltop>(11);
		builder.CloseComponent();
		builder.CloseElement();
	}
}
