/*
 * Wraps the header's right-side navbar items and, on screens below lg, adds a toggle button with
 * id kt_app_header_menu_toggle. MenuWrapper's drawer names that id as its data-kt-drawer-toggle
 * target, so this button opens the header menu drawer.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Gallelin.Norrotor.Libs;

namespace Gallelin.Layout.Header.NavBar;

public class NavBarWrapper : ComponentBase
{
    [Parameter]
    public RenderFragment ChildContent { get; set; }

    [Inject] private IKTTheme KTTheme { get; set; }

    [Parameter]
    public bool ShowToggleMenu { get; set; } = true;

    [Parameter]
    public string ToggleIcon { get; set; } = "duotune/text/txt001.svg";

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "app-navbar flex-shrink-0");
        builder.AddContent(2, ChildContent);
        // The toggle appears only when there is ChildContent and ShowToggleMenu is true. With no
        // child items, no button is drawn.
        if (ChildContent != null && ShowToggleMenu)
        {
            builder.OpenElement(3, "div");
            builder.AddAttribute(4, "class", "app-navbar-item d-lg-none ms-2 me-n3");
            builder.AddAttribute(5, "title", "Show header menu");
            builder.OpenElement(6, "div");
            builder.AddAttribute(7, "class", "btn btn-icon btn-active-color-primary w-35px h-35px");
            builder.AddAttribute(8, "id", "kt_app_header_menu_toggle");
            // ToggleIcon is an SVG icon path, drawn through the theme.
            builder.AddContent(9, (MarkupString)KTTheme.GetSvgIcon(ToggleIcon, "svg-icon svg-icon-1"));
            builder.CloseElement();
            builder.CloseElement();
        }
        builder.CloseElement();
    }
}
