/*
 * Renders an h2 through DynamicElement, giving it the tag name, an attribute dictionary and the
 * child content. The dictionary is filled once in OnInitialized from Id, Style, Tag, Tooltip and
 * AriaLabel. Its class entry is reset from GetClasses on every parameter set, so only the class
 * follows later parameter changes.
 */
using Microsoft.AspNetCore.Components.Rendering;

namespace Gallelin.Components.Typography;

public class H2 : KTComponent
{
    [Inject] private IKTTheme KTTheme { get; set; } = null!;

    [Parameter] public RenderFragment ChildContent { get; set; } = null!;

    /// <summary>
    /// Shared by the lifecycle methods and BuildRenderTree, and kept for the component's lifetime.
    /// </summary>
    private Dictionary<string, object?> Attributes { get; set; } = new();

    [Parameter]
    public string? AriaLabel { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<DynamicElement>(0);
        builder.AddComponentParameter(1, "Name", "h2");
        builder.AddComponentParameter(2, "Parameters", Attributes);
        builder.AddAttribute(3, "ChildContent", (RenderFragment)(content => content.AddContent(4, ChildContent)));
        builder.CloseComponent();
    }

    protected override void OnInitialized()
    {
        Attributes.Add("Id", Id);

        if (Style is not null)
        {
            Attributes.Add("style", Style);
        }

        if (Tag is not null)
        {
            // Tag becomes an attribute name with an empty value, so Tag "data-test" gives
            // data-test="". A Tag equal to a key already added makes Add throw.
            Attributes.Add(Tag, "");
        }

        if (Tooltip is not null)
        {
            Attributes.Add("data-bs-toggle", Enums.ToggleKind.Tooltip.GetDescription());
            Attributes.Add("title", Tooltip);
        }

        if (AriaLabel is not null)
        {
            Attributes.Add("aria-label", AriaLabel);
        }

        base.OnInitialized();
    }

    protected override async Task OnParametersSetAsync()
    {
        await base.OnParametersSetAsync();
        // The indexer overwrites instead of adding, so repeated parameter sets do not throw; a
        // null from GetClasses becomes an empty class.
        Attributes["class"] = GetClasses() ?? "";
    }
}
