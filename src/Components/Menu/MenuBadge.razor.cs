/*
 * Wraps a Badge in a span with the menu-badge class, passing Text, Color and Scheme through, with
 * defaults BadgeColor.DangerLight and BadgeScheme.Circle. The component's Classes go to the inner
 * Badge, not to the wrapping span.
 */
using Gallelin.Components.Badges;
using Gallelin.Enums;
using Gallelin.Norrotor.Libs;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Gallelin.Components.Menu;

public class MenuBadge : KTComponent
{
    [Inject] private IKTTheme KTTheme { get; set; } = null!;
    [Parameter] public string? Text {get; set;}
    
    [Parameter]
    public BadgeColor Color { get; set; } = BadgeColor.DangerLight;
    
    [Parameter]
    public BadgeScheme Scheme { get; set; } = BadgeScheme.Circle;

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "span");
        builder.AddAttribute(1, "class", "menu-badge");
        builder.OpenComponent<Badges.Badge>(2);
        builder.AddComponentParameter(3, "Text", Text);
        builder.AddComponentParameter(4, "Color", Color);
        builder.AddComponentParameter(5, "Scheme", Scheme);
        builder.AddComponentParameter(6, "Classes", Classes);
        builder.CloseComponent();
        builder.CloseElement();
    }
}
