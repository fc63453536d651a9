/*
 * Wraps the step content panels in a flex-row-fluid div that holds a form and an mb-5 block,
 * adding the component's id and extra classes.
 */
using Microsoft.AspNetCore.Components.Rendering;

namespace Gallelin.Components.Stepper;

public class StepperContent : KTComponent
{
    [Inject] private IKTTheme KTTheme { get; set; } = null!;

    [Parameter]
    public RenderFragment ChildContent { get; set; } = null!;

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "flex-row-fluid " + GetClasses());
        builder.AddAttribute(2, "id", Id);
        builder.OpenElement(3, "form");
        builder.AddAttribute(4, "class", "form");
        // novalidate turns off the browser's built-in form validation for the fields inside.
        builder.AddAttribute(5, "novalidate", "novalidate");
        builder.OpenElement(6, "div");
        builder.AddAttribute(7, "class", "mb-5");
        builder.AddContent(8, ChildContent);
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();
    }
}
