/*
 * Renders a div with the tab-content class and the component Id around its child content. Class
 * and id are computed on every render, so parameter changes show up directly.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Gallelin.Components.Containers.Tabs;

using Enums;
using Norrotor.Libs;

public class TabContent : KTComponent
{

    [Parameter]
    public RenderFragment? ChildContent { get; set; }

    [Inject]
    private IKTTheme KTTheme { get; set; } = default!;

    protected override void BuildRenderTree(RenderTreeBuilder __builder)
    {
        __builder.OpenElement(0, "div");
        __builder.AddAttribute(1, "class", $"tab-content {GetClasses()}");
        __builder.AddAttribute(2, "id", Id);

        __builder.AddContent(3, ChildContent);
        __builder.CloseElement();
    }
}
