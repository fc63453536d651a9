/*
 * Renders a div that holds a fixed spinner markup block, built through DynamicElement. Id, style
 * and tag are set once at initialization, and the class is rebuilt on each parameter update with
 * overlay layout classes placed before the base classes. Show and Hide call page JavaScript with
 * the same Id that is written as the element's id.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Gallelin.Components.Containers;

using Enums;
using Extensions;
using Norrotor.Libs;
using System.Threading.Tasks;

public class Loading : KTComponent
{
    [Inject]
    private IKTTheme KTTheme { get; set; } = default!;

    private Dictionary<string, object?> Attributes { get; set; } = [];

    protected override void BuildRenderTree(RenderTreeBuilder __builder)
    {

        __builder.OpenComponent<DynamicElement>(0);
        __builder.AddAttribute(1, "Name", "div");
        __builder.AddAttribute(2, "Parameters", Attributes);
        __builder.AddAttribute(3, "ChildContent", (RenderFragment)((__builder2) =>
        {
            // The markup is emitted as is, so the spinner never depends on parameters.
            __builder2.AddMarkupContent(4, "<div class=\"lds-dual-ring spinner-border text-primary\"></div>");
        }));

        __builder.CloseComponent();
    }

    protected override void OnInitialized()
    {
        Attributes.Add("id", Id);
        if (Style is not null)
        {
            Attributes.Add("style", Style!);
        }

        if (Tag is not null)
        {
            Attributes.Add(Tag, "");
        }

        base.OnInitialized();
    }


    protected override async Task OnParametersSetAsync()
    {
        await base.OnParametersSetAsync();
        Attributes["class"] = "overlay h-100 flex-column " + GetClasses();
    }

    /// <summary>
    /// Overrides the base versions so that visibility is driven by these JS functions, keyed by Id.
    /// </summary>
    public override Task Show()
    {
        return ExecuteVoidJS("ZalvatiaHtmlElementComponent.show", Id);
    }

    public override Task Hide()
    {
        return ExecuteVoidJS("ZalvatiaHtmlElementComponent.hide", Id);
    }
}
