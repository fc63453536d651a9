/*
 * Renders the wrapper div with a fixed id and flex layout classes around the child content. The
 * injected theme service isn't used while rendering.
 */
using Gallelin.Norrotor.Libs;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Gallelin.Layout
{
    public class AppWrapper : ComponentBase
    {
        [Inject]
        private IKTTheme KTTheme { get; set; } = default!;

        [Parameter]
        public RenderFragment? ChildContent { get; set; }

        /// <summary>
        /// The sequence numbers stay constant so each render's diff lines up with the one before.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "app-wrapper flex-column flex-row-fluid");
            builder.AddAttribute(2, "id", "kt_app_wrapper");
            builder.AddContent(3, ChildContent);
            builder.CloseElement();
        }
    }
}
