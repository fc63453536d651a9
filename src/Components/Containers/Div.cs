/*
 * Renders a div through DynamicElement, passing it a dictionary of HTML attributes built from the
 * component's parameters. OnInitialized fills the dictionary once with id, tag, role, tooltip,
 * aria and menu data attributes plus a click handler. OnParametersSetAsync rewrites class and
 * style on every parameter update, so only those two follow later parameter changes. A click runs
 * OnClick with this instance and then Blur.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Gallelin.Components.Containers;

using Enums;
using Extensions;
using Norrotor.Libs;

public class Div : KTComponent
{

    [Parameter]
    public RenderFragment? ChildContent { get; set; }

    [Parameter]
    public string? AriaLabel { get; set; }

    [Parameter]
    public string? Role { get; set; }

    [Parameter]
    public EventCallback<Div> OnClick { get; set; }

    [Parameter]
    public MenuTriggerKind? DataKTMenuTrigger { get; set; }

    [Parameter]
    public string? DataKTMenuAttach { get; set; }

    [Parameter]
    public bool? DataKTMenuDismiss { get; set; }

    [Parameter]
    public MenuPlacementKind? DataKTMenuPlacement { get; set; }

    [Inject]
    private IKTTheme KTTheme { get; set; } = default!;

    /// <summary>
    /// Attribute bag handed to DynamicElement. Keys added with Add must be unique, so a Tag equal
    /// to another key such as role would throw during initialization.
    /// </summary>
    private Dictionary<string, object?> Attributes { get; set; } = [];

    protected override void BuildRenderTree(RenderTreeBuilder __builder)
    {
        __builder.OpenComponent<DynamicElement>(0);
        __builder.AddAttribute(1, "Name", "div");
        __builder.AddAttribute(2, "Parameters", Attributes);
        __builder.AddAttribute(3, "ChildContent", (RenderFragment)((__builder2) =>
        {
            __builder2.AddContent(4, ChildContent);
        }));

        __builder.CloseComponent();
    }

    protected override void OnInitialized()
    {

        Attributes.Add("Id", Id);
        if (Tag is not null)
        {
            Attributes.Add(Tag, "");
        }

        if (Role is not null)
        {
            Attributes.Add("role", Role!);
        }

        if (DataKTMenuDismiss is not null)
        {
            // A true value renders "true", false renders "false", and null leaves the attribute
            // out.
            Attributes.Add("data-kt-menu-dismiss", DataKTMenuDismiss.Value ? "true" : "false");
        }

        if (Tooltip is not null)
        {
            Attributes.Add("data-bs-toggle", ToggleKind.Tooltip.GetDescription());
            Attributes.Add("title", Tooltip);
        }

        if (AriaLabel is not null)
        {
            Attributes.Add("aria-label", AriaLabel!);
        }


        if (DataKTMenuTrigger is not null)
        {
            Attributes.Add("data-kt-menu-trigger", DataKTMenuTrigger.GetDescription());
        }

        // Unlike the null checks around it, this check also skips an empty string.
        if (!string.IsNullOrEmpty(DataKTMenuAttach))
        {
            Attributes.Add("data-kt-menu-attach", DataKTMenuAttach);
        }

        if (DataKTMenuPlacement is not null)
        {
            Attributes.Add("data-kt-menu-placement", DataKTMenuPlacement.GetDescription());
        }


        // The handler goes through HandleClick, so every click ends with Blur, including clicks
        // when OnClick has no delegate.
        Attributes.Add("onclick", async () => await HandleClick());

        base.OnInitialized();
    }

    protected override async Task OnParametersSetAsync()
    {
        await base.OnParametersSetAsync();
        // Indexer assignment overwrites the value on each parameter pass instead of throwing the
        // way Add would. A null class list becomes an empty string.
        Attributes["class"] = GetClasses() ?? "";
        // A later null Style leaves any style set earlier in place.
        if (Style is not null)
        {
            Attributes["style"] = Style!;
        }
    }

    /// <summary>
    /// OnClick receives this component, and Blur runs only after the callback's task completes.
    /// </summary>
    async Task HandleClick()
    {
        await OnClick.InvokeAsync(this);
        await Blur();
    }
}
