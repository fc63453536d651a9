/*
 * Renders a span with the menu-icon class and an icon data-kt-element marker, filled with the SVG
 * markup the theme returns for Icon and IconClass, which both default to empty. MarkupString
 * inserts that markup as raw HTML.
 */
using Gallelin.Norrotor.Libs;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Gallelin.Components.Menu;

public class MenuIcon : KTComponent
{
    [Inject] private IKTTheme KTTheme { get; set; } = null!;

    [Parameter] public string Icon { get; set; } = string.Empty;
    [Parameter] public string IconClass { get; set; } = string.Empty;

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "span");
        builder.AddAttribute(1, "class", "menu-icon");
        builder.AddAttribute(2, "data-kt-element", "icon");
        builder.AddContent(3, new MarkupString(KTTheme.GetSvgIcon(Icon, IconClass)));
        builder.CloseElement();
    }
}
