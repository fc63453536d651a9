/*
 * Wraps the NavStep entries in a flex container and an inner stepper-nav div, carrying the
 * component's id and extra classes.
 */
using Microsoft.AspNetCore.Components.Rendering;

namespace Gallelin.Components.Stepper;

public class StepperNav : KTComponent
{
    [Inject] private IKTTheme KTTheme { get; set; } = null!;

    [Parameter, EditorRequired]
    public RenderFragment ChildContent { get; set; } = null!;

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "d-flex flex-row-auto " + GetClasses());
        builder.AddAttribute(2, "id", Id);
        builder.OpenElement(3, "div");
        builder.AddAttribute(4, "class", "stepper-nav ps-lg-10");
        builder.AddContent(5, ChildContent);
        builder.CloseElement();
        builder.CloseElement();
    }
}
