/*
 * Renders an empty span whose class is menu-arrow followed by the component's classes from
 * GetClasses.
 */
using Gallelin.Norrotor.Libs;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Gallelin.Components.Menu;

public class MenuArrow : KTComponent
{
    [Inject] private IKTTheme KTTheme { get; set; } = null!;

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "span");
        builder.AddAttribute(1, "class", "menu-arrow " + GetClasses());
        builder.CloseElement();
    }
}
