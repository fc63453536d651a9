/*
 * Renders one div with id kt_scrolltop and a data-kt-scrolltop marker that holds the theme's
 * arrow-up icon; it has no parameters or state.
 */
using Microsoft.AspNetCore.Components.Rendering;

namespace Gallelin.Components.Navigation;

public class Scrolltop : ComponentBase
{
    [Inject] private IKTTheme KTTheme { get; set; } = null!;

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "id", "kt_scrolltop");
        builder.AddAttribute(2, "class", "scrolltop");
        builder.AddAttribute(3, "data-kt-scrolltop", "true");
        // MarkupString inserts the icon HTML as raw markup instead of escaped text.
        builder.AddContent(4, new MarkupString(KTTheme.GetIcon("arrow-up", "", "")));
        builder.CloseElement();
    }
}
