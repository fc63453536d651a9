/*
 * Renders one top-level header menu entry: a title link and a submenu container that holds the
 * ChildContent entries. The trigger and placement enums become data-kt-menu attributes through
 * GetDescription. Below lg the item behaves as an accordion with an arrow, and from lg up the
 * submenu is a dropdown.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Gallelin.Enums;
using Gallelin.Norrotor.Libs;
using Gallelin.Extensions;

namespace Gallelin.Layout.Header.Menu;

public class MenuItem : ComponentBase
{
    [Parameter]
    public RenderFragment ChildContent { get; set; }

    [Parameter]
    public bool Highlighted { get; set; }

    /// <summary>
    /// There is no initializer, so it holds the enum's zero value unless a caller sets it.
    /// </summary>
    [Parameter]
    public MenuTriggerKind MenuTrigger { get; set; }

    [Inject] private IKTTheme KTTheme { get; set; }

    [Parameter]
    public string Text { get; set; } = string.Empty;

    [Parameter]
    public MenuPlacementKind MenuPlacement { get; set; } = MenuPlacementKind.BottomStart;

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "data-kt-menu-trigger", MenuTrigger.GetDescription());
        builder.AddAttribute(2, "data-kt-menu-placement", MenuPlacement.GetDescription());
        // Highlighted adds "menu-here-bg here" to mark the current section. When it is false, the
        // class string ends with a trailing space.
        builder.AddAttribute(3, "class", "menu-item menu-lg-down-accordion me-0 me-lg-2 " + (Highlighted ? "menu-here-bg here" : ""));
        builder.OpenElement(4, "span");
        builder.AddAttribute(5, "class", "menu-link");
        builder.OpenElement(6, "span");
        builder.AddAttribute(7, "class", "menu-title");
        builder.AddContent(8, Text);
        builder.CloseElement();
        // The arrow span is hidden from lg up, where the submenu opens as a dropdown instead of an
        // accordion.
        builder.AddMarkupContent(9, "\r\n\t\t<span class=\"menu-arrow d-lg-none\"></span>");
        builder.CloseElement();
        builder.AddMarkupContent(10, "\r\n\t\r\n\t\r\n\t");
        // Child entries sit inside this container, which is the part that expands or drops down.
        builder.OpenElement(11, "div");
        builder.AddAttribute(12, "class", "menu-sub menu-sub-lg-down-accordion menu-sub-lg-dropdown p-0");
        builder.AddContent(13, ChildContent);
        builder.CloseElement();
        builder.CloseElement();
    }
}
