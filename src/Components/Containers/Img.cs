/*
 * Renders an img element through DynamicElement with an attribute dictionary that OnInitialized
 * builds once: src, alt, style, tag, tooltip, target and a click handler. The click handler reads
 * HRef, Target and ForceLoad when it runs, so those follow parameter changes, while the other
 * attributes keep their first values. OnParametersSetAsync refreshes only the class.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Gallelin.Components.Containers;

using Enums;
using Extensions;
using Norrotor.Libs;

public class Img : KTComponent
{

    [Parameter]
    public RenderFragment? ChildContent { get; set; }

    [Parameter]
    public string? Alt { get; set; }

    [Parameter]
    public string? Src { get; set; }

    [Parameter]
    public string? HRef { get; set; }

    [Parameter]
    public bool ForceLoad { get; set; } = false;

    [Parameter]
    public Target? Target { get; set; }

    [Parameter]
    public EventCallback OnClick { get; set; }

    [Inject]
    private NavigationManager Navigation { get; set; } = default!;

    [Inject]
    private IKTTheme KTTheme { get; set; } = default!;

    private Dictionary<string, object?> Attributes { get; set; } = [];

    protected override void BuildRenderTree(RenderTreeBuilder __builder)
    {
        __builder.OpenComponent<DynamicElement>(0);
        __builder.AddAttribute(1, "Name", "img");
        __builder.AddAttribute(2, "Parameters", Attributes);
        __builder.AddAttribute(3, "ChildContent", (RenderFragment)((__builder2) =>
        {
            __builder2.AddContent(4, ChildContent);
        }));

        __builder.CloseComponent();
    }

    protected override void OnInitialized()
    {
        if (!string.IsNullOrEmpty(Src))
        {
            Attributes.Add("src", Src);
        }

        if (!string.IsNullOrEmpty(Alt))
        {
            Attributes.Add("alt", Alt);
        }

        // This is a fixed placeholder href; the actual navigation happens in the click handler.
        Attributes.Add("href", "javascript:void(0)");

        Attributes.Add("onclick", async () =>
        {

            // An empty or null HRef skips navigation but still runs OnClick.
            if (!string.IsNullOrEmpty(HRef))
            {
                switch (Target)
                {
                    // Blank opens a new window through JS window.open. Every other Target,
                    // including null, goes through NavigationManager, where a ForceLoad of true
                    // requests a full page load.
                    case Enums.Target.Blank:
                        JS.InvokeVoid("window.open", HRef, "_blank", "noreferrer", "noopener");
                        break;
                    default:

                        Navigation.NavigateTo(HRef!, ForceLoad);
                        break;
                }


            }

            // OnClick runs, without arguments, after navigation has been started.
            if (OnClick.HasDelegate)
            {
                await OnClick.InvokeAsync();
            }
        });

        if (Style is not null)
        {
            Attributes.Add("style", Style!);
        }


        if (Tag is not null)
        {
            Attributes.Add(Tag, "");
        }

        if (Tooltip is not null)
        {
            Attributes.Add("data-bs-toggle", ToggleKind.Tooltip.GetDescription());
            Attributes.Add("title", Tooltip);
        }

        // Blank is handled by window.open, so only other targets are written out as an attribute.
        if (Target is not null && Target is not Enums.Target.Blank)
        {
            Attributes.Add("target", Target.GetDescription());
        }

        base.OnInitialized();
    }

    protected override async Task OnParametersSetAsync()
    {
        await base.OnParametersSetAsync();
        // Recomputed on every parameter update, with a space appended after the class list.
        Attributes["class"] = GetClasses() + " ";
    }
}
