/*
 * Renders a tbody element wrapping the caller's rows. The class and style from the base component
 * are put into an attribute dictionary once in OnInitialized. BuildRenderTree then passes that
 * dictionary to a DynamicElement, with the child content placed inside.
 */
using Gallelin.Extensions;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Gallelin.Norrotor.Libs;

namespace Gallelin.Components.Forms.Table
{
    public class TBody : KTComponent
    {
        [Parameter]
        public RenderFragment? ChildContent { get; set; }
        private Dictionary<string, object> Attributes { get; set; } = new Dictionary<string, object>();

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DynamicElement>(0);
            builder.AddComponentParameter(1, "Name", "tbody");
            builder.AddComponentParameter(2, "Parameters", Attributes);
            builder.AddAttribute(3, "ChildContent", (RenderFragment)(childBuilder => childBuilder.AddContent(4, ChildContent)));
            builder.CloseComponent();
        }

        protected override void OnInitialized()
        {
            // Set once and never refreshed on later parameter updates; a null class list is stored
            // as an empty string rather than omitted.
            Attributes.Add("class", GetClasses() ?? "");

            if (Style is not null)
            {
                Attributes.Add("style", Style!);
            }
            base.OnInitialized();
        }

        [Inject]
        private IKTTheme KTTheme { get; set; } = default!;
    }
}
