/*
 * Renders the main content container div with a fixed id and layout classes, and puts the child
 * content inside it. The injected theme service isn't used while rendering.
 */
using Gallelin.Norrotor.Libs;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Gallelin.Layout
{
    public class AppMain : ComponentBase
    {
        [Inject]
        private IKTTheme KTTheme { get; set; } = default!;

        [Parameter]
        public RenderFragment? ChildContent { get; set; }

        /// <summary>
        /// The sequence numbers are fixed constants so the renderer can match elements from one
        /// render to the next.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "app-main flex-column flex-row-fluid");
            builder.AddAttribute(2, "id", "kt_app_main");
            builder.AddContent(3, ChildContent);
            builder.CloseElement();
        }
    }
}
