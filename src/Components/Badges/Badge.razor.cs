/*
 * Renders a span whose class list joins "badge", the description strings of Color and Scheme, and
 * the classes from GetClasses, with Text as its content.
 */
using Gallelin.Norrotor.Libs;
using Gallelin.Enums;
using Gallelin.Extensions;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Gallelin.Components.Badges
{
    public class Badge : KTComponent
    {
        [Inject]
        private IKTTheme KTTheme { get; set; } = default!;

        [Parameter]
        public string Text { get; set; } = string.Empty;

        [Parameter]
        public BadgeColor Color { get; set; } = BadgeColor.DangerLight;

        [Parameter]
        public TextColor TextColor { get; set; } = TextColor.Danger;

        [Parameter]
        public BadgeScheme Scheme { get; set; } = BadgeScheme.Circle;

        protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
            __builder.OpenElement(0, "span");
            // The pieces are joined with single spaces: with the defaults, the DangerLight and
            // Circle descriptions follow "badge", and then comes whatever GetClasses returns.
            __builder.AddAttribute(1, "class", "badge " + Color.GetDescription() + " " + Scheme.GetDescription() + " " + GetClasses());
            __builder.AddContent(2, Text);
            __builder.CloseElement();
        }
    }
}
