/*
 * Renders the header's user-account control: a round symbol that opens a dropdown, and the
 * dropdown itself, which repeats the symbol next to the name and email, then a separator and the
 * caller's ChildContent. Both symbols pick their content the same way. An Avatar image wins;
 * otherwise a colored label shows two letters from Name; otherwise an empty light label is shown.
 * The MenuTrigger and MenuPlacement enums are turned into data-kt-menu attributes through
 * GetDescription. Each branch uses its own sequence numbers, so the render diff can tell the
 * branches apart.
 */
using System;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Common.Libs.Extensions;
using Gallelin.Components.Menu;
using Gallelin.Enums;
using Gallelin.Norrotor.Libs;
using Gallelin.Extensions;

namespace Gallelin.Layout.Header.NavBar;

public class NavBarUserAccount : ComponentBase
{
    /// <summary>
    /// Background classes. They are listed in the same order as the inverse-text classes below, and
    /// each array is passed with Name to GetColor.
    /// </summary>
    private static readonly string[] _colors = new[] { "bg-primary", "bg-secondary", "bg-success", "bg-danger", "bg-warning", "bg-info", "bg-dark" };
    /// <summary>
    /// Text classes that pair with _colors position by position.
    /// </summary>
    private static readonly string[] _colorsForText = new[] { "text-inverse-primary", "text-inverse-secondary", "text-inverse-success", "text-inverse-danger", "text-inverse-warning", "text-inverse-info", "text-inverse-dark" };

    [Parameter]
    public RenderFragment ChildContent { get; set; }

    [Parameter]
    public string Avatar { get; set; }

    [Inject] private IKTTheme KTTheme { get; set; }

    [Parameter]
    public MenuTriggerKind MenuTrigger { get; set; } = MenuTriggerKind.Click;

    [Parameter]
    public MenuPlacementKind MenuPlacement { get; set; } = MenuPlacementKind.BottomEnd;

    /// <summary>
    /// The defaults are non-empty, so the initials branch runs unless a caller passes a null or
    /// empty Name.
    /// </summary>
    [Parameter]
    public string Email { get; set; } = "email@email.com";
    [Parameter]
    public string Name { get; set; } = "Xxxxx Xxxxx";

    /// <summary>
    /// Builds two sibling elements: the trigger symbol and, after it, the dropdown panel that the
    /// data-kt-menu attributes on the trigger refer to.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "cursor-pointer symbol symbol-35px symbol-md-40px symbol-circle");
        builder.AddAttribute(2, "data-kt-menu-trigger", MenuTrigger.GetDescription());
        builder.AddAttribute(3, "data-kt-menu-attach", "parent");
        builder.AddAttribute(4, "data-kt-menu-placement", MenuPlacement.GetDescription());
        // Avatar is checked first, so a non-empty Avatar hides the initials even when Name is set.
        if (!string.IsNullOrEmpty(Avatar))
        {
            builder.OpenElement(10, "img");
            builder.AddAttribute(11, "src", Avatar);
            builder.AddAttribute(12, "alt", "user");
            builder.CloseElement();
        }
        else if (!string.IsNullOrEmpty(Name))
        {
            builder.OpenElement(5, "div");
            builder.AddAttribute(6, "alt", "user");
            // The label's class is the fs-3 size plus one background class and one text class,
            // both chosen from Name.
            builder.AddAttribute(7, "class", "symbol-label fs-3 " + Name.GetColor(_colors) + " " + Name.GetColor(_colorsForText));
            builder.AddContent(8, Name.GetDoubleLetterSignature());
            builder.CloseElement();
        }
        else
        {
            // Reached only when both Avatar and Name are null or empty, and yields a label with no
            // text.
            builder.AddMarkupContent(9, "<div alt=\"user\" class=\"symbol-label fs-3 bg-info-light text-inverse-info-light\"></div>");
        }
        builder.CloseElement();
        builder.AddMarkupContent(13, "\r\n\r\n\r\n");

        // The dropdown panel; data-kt-menu marks it as the menu opened by the trigger above.
        builder.OpenElement(14, "div");
        builder.AddAttribute(15, "class", "menu menu-sub menu-sub-dropdown menu-column menu-rounded menu-gray-800 menu-state-bg menu-state-primary fw-semibold py-4 fs-6 w-300px");
        builder.AddAttribute(16, "data-kt-menu", "true");
        builder.OpenElement(17, "div");
        builder.AddAttribute(18, "class", "menu-item px-3");
        builder.OpenElement(19, "div");
        builder.AddAttribute(20, "class", "menu-content d-flex align-items-center px-3");
        builder.OpenElement(21, "div");
        builder.AddAttribute(22, "class", "symbol symbol-50px me-5 symbol-circle");
        // Same three-way choice as the trigger, but with a larger symbol and font size (fs-2), and
        // with sequence numbers 23 to 30 kept separate from the trigger's.
        if (!string.IsNullOrEmpty(Avatar))
        {
            builder.OpenElement(28, "img");
            builder.AddAttribute(29, "alt", "user");
            builder.AddAttribute(30, "src", Avatar);
            builder.CloseElement();
        }
        else if (!string.IsNullOrEmpty(Name))
        {
            builder.OpenElement(23, "div");
            builder.AddAttribute(24, "alt", "user");
            builder.AddAttribute(25, "class", "symbol-label fs-2 " + Name.GetColor(_colors) + " " + Name.GetColor(_colorsForText));
            builder.AddContent(26, Name.GetDoubleLetterSignature());
            builder.CloseElement();
        }
        else
        {
            builder.AddMarkupContent(27, "<div alt=\"user\" class=\"symbol-label fs-2 bg-info-light text-inverse-info-light\"></div>");
        }
        builder.CloseElement();
        builder.AddMarkupContent(31, "\r\n\t\t\t\r\n\t\t\t\r\n\t\t\t");
        builder.OpenElement(32, "div");
        builder.AddAttribute(33, "class", "d-flex flex-column");
        builder.OpenElement(34, "div");
        builder.AddAttribute(35, "class", "fw-bold d-flex align-items-center fs-5");
        // Name is written as plain text even when it is empty, in which case the line is blank.
        builder.AddContent(36, Name);
        builder.CloseElement();
        builder.AddMarkupContent(37, "\r\n\t\t\t\t");
        builder.OpenElement(38, "a");
        // The email is styled as a link but points to "#", so clicking it leaves the page.
        builder.AddAttribute(39, "href", "#");
        builder.AddAttribute(40, "class", "fw-semibold text-muted text-hover-primary fs-7");
        builder.AddContent(41, Email);
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();
        builder.AddMarkupContent(42, "\r\n\t\r\n\r\n\t");
        // The separator gets vertical margin Margin.Y2 and divides the identity block from the
        // menu entries below it.
        builder.OpenComponent<MenuSeparator>(43);
        builder.AddComponentParameter(44, "Classes", new Enum[] { Margin.Y2 });
        builder.CloseComponent();
        builder.AddMarkupContent(45, "\r\n\r\n\t");
        // Caller-supplied menu entries go last, inside the dropdown panel.
        builder.AddContent(46, ChildContent);
        builder.CloseElement();
    }
}
