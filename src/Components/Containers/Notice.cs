/*
 * Renders a notice box: a div built through DynamicElement that contains an optional theme icon
 * followed by an inner flex div around the child content. Id, style, tag and tooltip attributes
 * are written once at initialization. The class string is rebuilt on each parameter update from
 * the background, border color, thickness and style values plus the base classes.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Gallelin.Components.Containers;

using Enums;
using Extensions;
using Norrotor.Libs;
using System.Threading.Tasks;

public class Notice : KTComponent
{

    [Parameter]
    public string Icon { get; set; } = "";

    [Parameter]
    public RenderFragment? ChildContent { get; set; }

    /// <summary>
    /// The four style parameters are nullable; a null one adds an empty segment to the class string
    /// instead of a class.
    /// </summary>
    [Parameter]
    public BackgroundColor? BackgroundColor { get; set; } = Enums.BackgroundColor.PrimaryLight;

    [Parameter]
    public BorderStyle? BorderStyle { get; set; } = Enums.BorderStyle.Dashed;

    [Parameter]
    public BorderColor? BorderColor { get; set; } = Enums.BorderColor.Primary;

    [Parameter]
    public BorderThickness? BorderThickness { get; set; } = Enums.BorderThickness.None;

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
            if (!string.IsNullOrEmpty(Icon))
            {
                // The GetIcon output is cast to MarkupString, so it is inserted as raw HTML rather
                // than encoded text. An empty Icon renders nothing here.
                __builder2.AddContent(4, (MarkupString)KTTheme.GetIcon(Icon, "text-info fs-2tx me-4", ""));
            }

            __builder2.OpenElement(5, "div");
            __builder2.AddAttribute(6, "class", "d-flex flex-stack flex-grow-1 flex-wrap flex-md-nowrap");
            __builder2.AddContent(7, ChildContent);
            __builder2.CloseElement();
        }));

        __builder.CloseComponent();
    }

    protected override void OnInitialized()
    {

        Attributes.Add("Id", Id);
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

        base.OnInitialized();
    }


    protected override async Task OnParametersSetAsync()
    {
        await base.OnParametersSetAsync();
        // The null-conditional calls inside the interpolation turn a null value into empty text.
        // For example, a null BorderThickness leaves two adjacent spaces where its class would be.
        Attributes["class"] = $"notice d-flex p-6 {BackgroundColor?.GetDescription()} rounded {BorderColor?.GetDescription()} {BorderThickness?.GetDescription()} {BorderStyle?.GetDescription()} {GetClasses()}";
    }
}
