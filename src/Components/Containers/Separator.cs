/*
 * Renders a single div whose class is assembled on every render from border thickness, line style,
 * border color and the base classes. The separator-content class is added only when child content
 * is present.
 */
using Gallelin.Enums;

namespace Gallelin.Components.Containers;

using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Extensions;
using Norrotor.Libs;

public class Separator : KTComponent
{

    [Parameter]
    public RenderFragment? ChildContent { get; set; }

    [Parameter]
    public BorderColor BorderColor { get; set; } = BorderColor.Gray200;

    /// <summary>
    /// With no initializer, LineStyle and BorderThickness start at their enum's zero value.
    /// </summary>
    [Parameter]
    public SeparatorLineStyle LineStyle { get; set; }

    [Parameter]
    public BorderThickness BorderThickness { get; set; }

    [Inject]
    private IKTTheme KTTheme { get; set; } = default!;

    protected override void BuildRenderTree(RenderTreeBuilder __builder)
    {
        __builder.OpenElement(0, "div");
        __builder.AddAttribute(
            1, "class", $"separator {BorderThickness.GetDescription()} {LineStyle.GetDescription()} {BorderColor.GetDescription()} {GetClasses()} {(ChildContent is not null ? "separator-content" : "")}");

        __builder.AddContent(2, ChildContent);
        __builder.CloseElement();
    }
}
