/*
 * Renders a tbody element wrapping the caller's rows. The style from the base component is put
 * into an attribute dictionary once in OnInitialized, the class at every parameter step.
 * BuildRenderTree then passes that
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
            if (Style is not null)
            {
                Attributes.Add("style", Style!);
            }
            base.OnInitialized();
        }

        protected override async Task OnParametersSetAsync()
        {
            await base.OnParametersSetAsync();
            // A null class list is stored as an empty string rather than omitted.
            Attributes["class"] = GetClasses() ?? "";
        }

        [Inject]
        private IKTTheme KTTheme { get; set; } = default!;
    }
}
