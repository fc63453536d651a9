/*
 * Hosts the header's menu and lets it change place by screen size. Below lg it is a 225px drawer
 * that slides in from the end, with an overlay, opened by the element with id
 * kt_app_header_menu_toggle that NavBarWrapper renders. The swapper attributes move it by
 * breakpoint: it is appended to #kt_app_body by default and prepended into #kt_app_header_wrapper
 * from lg up.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Gallelin.Norrotor.Libs;

namespace Gallelin.Layout.Header.Menu;

public class MenuWrapper : ComponentBase
{
    [Parameter]
    public RenderFragment ChildContent { get; set; }

    [Inject] private IKTTheme KTTheme { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "app-header-menu app-header-mobile-drawer align-items-stretch");
        builder.AddAttribute(2, "data-kt-drawer", "true");
        builder.AddAttribute(3, "data-kt-drawer-name", "app-header-menu");
        // The drawer is active by default and turned off from lg up, where the menu shows inline
        // in the header.
        builder.AddAttribute(4, "data-kt-drawer-activate", "{default: true, lg: false}");
        builder.AddAttribute(5, "data-kt-drawer-overlay", "true");
        builder.AddAttribute(6, "data-kt-drawer-width", "225px");
        builder.AddAttribute(7, "data-kt-drawer-direction", "end");
        builder.AddAttribute(8, "data-kt-drawer-toggle", "#kt_app_header_menu_toggle");
        builder.AddAttribute(9, "data-kt-swapper", "true");
        builder.AddAttribute(10, "data-kt-swapper-mode", "{default: 'append', lg: 'prepend'}");
        builder.AddAttribute(11, "data-kt-swapper-parent", "{default: '#kt_app_body', lg: '#kt_app_header_wrapper'}");
        // The inner menu element with id kt_app_header_menu; MenuItem children go here, in a
        // column below lg and in a row from lg up.
        builder.OpenElement(12, "div");
        builder.AddAttribute(13, "class", "menu menu-rounded menu-column menu-lg-row my-5 my-lg-0 align-items-stretch fw-semibold px-2 px-lg-0");
        builder.AddAttribute(14, "id", "kt_app_header_menu");
        builder.AddAttribute(15, "data-kt-menu", "true");
        builder.AddContent(16, ChildContent);
        builder.CloseElement();
        builder.CloseElement();
    }
}
