/*
 * Renders an h1 through DynamicElement. The attribute dictionary is filled once in OnInitialized
 * from Id, Style, Tag, Tooltip and AriaLabel. The class entry is recomputed on every parameter
 * set, after the base class has adjusted Classes for visibility.
 */
using Gallelin.Enums;
using Gallelin.Extensions;
using Gallelin.Norrotor.Libs;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Gallelin.Components.Typography;

public class H1 : KTComponent
{
    [Inject]
    private IKTTheme KTTheme { get; set; } = null!;

    [Parameter]
    public RenderFragment? ChildContent { get; set; }

    /// <summary>
    /// This is not a parameter. Apart from class, its entries are written once, so later changes to
    /// Style, Tooltip or AriaLabel do not reach the markup.
    /// </summary>
    Dictionary<string, object?> Attributes { get; set; } = new();

    [Parameter]
    public string? AriaLabel { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<DynamicElement>(0);
        builder.AddComponentParameter(1, "Name", "h1");
        builder.AddComponentParameter(2, "Parameters", Attributes);
        builder.AddAttribute(3, "ChildContent", new RenderFragment(content => content.AddContent(4, ChildContent)));
        builder.CloseComponent();
    }

    protected override void OnInitialized()
    {
        Attributes.Add("Id", Id);

        if (Style != null)
            Attributes.Add("style", Style);

        if (Tag != null)
        {
            // Tag is used as the name of an empty-valued attribute rather than as the element
            // name, which stays h1.
            Attributes.Add(Tag, "");
        }
        if (Tooltip != null)
        {
            // The title is the tooltip text, and the data-bs-toggle value tells Bootstrap which
            // widget to attach.
            Attributes.Add("data-bs-toggle", ToggleKind.Tooltip.GetDescription());
            Attributes.Add("title", Tooltip);
        }
        if (AriaLabel != null)
        {
            Attributes.Add("aria-label", AriaLabel);
        }

        base.OnInitialized();
    }

    protected override async Task OnParametersSetAsync()
    {
        // The base call runs first so that the Display.None change it makes is included in the
        // class text below.
        await base.OnParametersSetAsync();
        Attributes["class"] = GetClasses() ?? "";
    }
}
