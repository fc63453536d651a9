using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Gallelin.Norrotor.Libs;

namespace Gallelin.Layout.Footer;

public class FooterLayout : ComponentBase
{
    [Parameter]
    public RenderFragment ChildContent { get; set; }

    [Inject] private IKTTheme KTTheme { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "id", "kt_app_footer");
        builder.AddAttribute(2, "class", "app-footer");
        builder.OpenElement(3, "div");
        // The children are stacked in a column on small screens and spread in a row from md up.
        builder.AddAttribute(4, "class", "app-container container-fluid d-flex flex-column flex-md-row flex-center flex-md-stack py-3");
        builder.AddContent(5, ChildContent);
        builder.CloseElement();
        builder.CloseElement();
    }
}
