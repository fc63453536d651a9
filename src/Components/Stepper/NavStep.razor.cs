/*
 * Renders one entry in the stepper's navigation list. The entry has an icon box with a check mark
 * and the step number, a title, an optional description, and then either a connector line or, for
 * the last step, a bottom spacer. Its status class is recomputed in OnParametersSet from
 * StepNumber and the cascaded CurrentStep, using the same rule as ContentStep. So a nav entry and
 * a content panel with the same StepNumber carry the same status.
 */
using Microsoft.AspNetCore.Components.Rendering;

namespace Gallelin.Components.Stepper;

public class NavStep : KTComponent
{
    [Inject] private IKTTheme KTTheme { get; set; } = null!;

    [Parameter, EditorRequired]
    public int StepNumber { get; set; }

    [CascadingParameter(Name = "CurrentStep")]
    public int CurrentStep { get; set; }

    [Parameter, EditorRequired]
    public string StepTitle { get; set; } = null!;

    [Parameter]
    public string? StepDescription { get; set; }

    [Parameter]
    public bool IsFinalStep { get; set; }

    /// <summary>
    /// Empty until OnParametersSet runs, which happens before the first render.
    /// </summary>
    private string _stepStatus { get; set; } = null!;

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "stepper-item " + _stepStatus + " " + GetClasses());
        builder.AddAttribute(2, "data-kt-stepper-element", "nav");
        builder.AddAttribute(3, "id", Id);

        builder.OpenElement(4, "div");
        builder.AddAttribute(5, "class", "stepper-wrapper d-flex align-items-center");

        builder.OpenElement(6, "div");
        builder.AddAttribute(7, "class", "stepper-icon w-40px h-40px");
        // The check icon and the number are both always rendered; only the status class on the
        // outer div differs between states.
        builder.AddMarkupContent(8, "<i class=\"stepper-check fas fa-check\"></i>\r\n            ");
        builder.OpenElement(9, "span");
        builder.AddAttribute(10, "class", "stepper-number");
        builder.AddContent(11, StepNumber);
        builder.CloseElement();
        builder.CloseElement();

        builder.AddMarkupContent(12, "\r\n        ");

        builder.OpenElement(13, "div");
        builder.AddAttribute(14, "class", "stepper-label");
        builder.OpenElement(15, "h3");
        builder.AddAttribute(16, "class", "stepper-title");
        builder.AddContent(17, StepTitle);
        builder.CloseElement();
        builder.AddMarkupContent(18, "\r\n\r\n            ");
        builder.OpenElement(19, "div");
        builder.AddAttribute(20, "class", "stepper-desc");
        // A null StepDescription renders as no text, which leaves an empty stepper-desc div.
        builder.AddContent(21, StepDescription);
        builder.CloseElement();
        builder.CloseElement();

        builder.CloseElement();

        // Each branch has its own sequence number, so flipping IsFinalStep replaces this frame
        // instead of updating it in place.
        if (!IsFinalStep)
        {
            builder.AddMarkupContent(22, "<div class=\"stepper-line h-40px\"></div>");
        }
        else
        {
            builder.AddMarkupContent(23, "<div class=\"mb-15\"></div>");
        }

        builder.CloseElement();
    }

    protected override void OnParametersSet()
    {
        base.OnParametersSet();

        // With CurrentStep 3 and StepNumber 5, only this test holds and the step is pending.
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
