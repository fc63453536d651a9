/*
 * Lays out a column stepper container and hands its CurrentStep to the content below it through a
 * CascadingValue named "CurrentStep". NavStep and ContentStep receive that value to choose their
 * status classes, so changing CurrentStep here restyles the steps.
 */
using Microsoft.AspNetCore.Components.Rendering;

namespace Gallelin.Components.Stepper;

public class Stepper : KTComponent
{
    [Inject] private IKTTheme KTTheme { get; set; } = null!;

    [Parameter]
    public RenderFragment ChildContent { get; set; } = null!;

    /// <summary>
    /// The step shown as current; NavStep and ContentStep read it as the cascading "CurrentStep".
    /// </summary>
    [Parameter]
    public int CurrentStep { get; set; } = 1;

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "stepper stepper-pills stepper-column d-flex flex-column flex-xl-row " + GetClasses());
        builder.AddAttribute(2, "id", Id);
        // The Name must match the CascadingParameter name in the step components, or they keep
        // their default of 0. The child content is passed through as the cascade's own
        // ChildContent.
        builder.OpenComponent<CascadingValue<int>>(3);
        builder.AddComponentParameter(4, "Name", "CurrentStep");
        builder.AddComponentParameter(5, "Value", CurrentStep);
        builder.AddComponentParameter(6, "ChildContent", ChildContent);
        builder.CloseComponent();
        builder.CloseElement();
    }
}
