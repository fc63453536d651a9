using Microsoft.AspNetCore.Components.Rendering;

namespace Gallelin.Components.Stepper;

public class Stepper : KTComponent
{
    [Inject] private IKTTheme KTTheme { get; set; } = null!;

    [Parameter]
    public RenderFragment ChildContent { get; set; } = null!;

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "stepper stepper-pills stepper-column d-flex flex-column flex-xl-row " + GetClasses());
        builder.AddAttribute(2, "id", Id);
        builder.AddContent(3, ChildContent);
        builder.CloseElement();
    }
}
