/*
 * Renders one step's content panel inside a w-100 wrapper and tags it with a status class of
 * pending, current or completed. The class comes from comparing StepNumber with the CurrentStep
 * that Stepper cascades. It is recomputed in OnParametersSet before each render, so it follows
 * changes to the current step.
 */
using Microsoft.AspNetCore.Components.Rendering;

namespace Gallelin.Components.Stepper;

public class ContentStep : KTComponent
{
    [Inject] private IKTTheme KTTheme { get; set; } = null!;

    [Parameter, EditorRequired]
    public RenderFragment ChildContent { get; set; } = null!;

    [Parameter]
    public int StepNumber { get; set; }

    [CascadingParameter(Name = "CurrentStep")]
    public int CurrentStep { get; set; }


    /// <summary>
    /// Set on every parameter pass, because the three comparisons below cover every ordering of the
    /// two numbers.
    /// </summary>
    private string _stepStatus { get; set; } = null!;

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "flex-column " + _stepStatus + " " + GetClasses());
        builder.AddAttribute(2, "data-kt-stepper-element", "content");
        builder.AddAttribute(3, "id", Id);
        builder.OpenElement(4, "div");
        builder.AddAttribute(5, "class", "w-100");
        builder.AddContent(6, ChildContent);
        builder.CloseElement();
        builder.CloseElement();
    }

    protected override void OnParametersSet()
    {
        base.OnParametersSet();

        // Exactly one branch matches; with CurrentStep 2, step 1 gets completed, step 2 current
        // and step 3 pending.
        if (CurrentStep < StepNumber)
        {
            _stepStatus = "pending";
        }

        if (StepNumber == CurrentStep)
        {
            _stepStatus = "current";
        }

        if (CurrentStep > StepNumber)
        {
            _stepStatus = "completed";
        }
    }
}
