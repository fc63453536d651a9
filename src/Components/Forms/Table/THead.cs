/*
 * Renders a thead element wrapping the caller's header rows. OnInitialized fills an attribute
 * dictionary once with any style, the parameter step with the base component's class each time.
 * BuildRenderTree passes that
 * dictionary to a DynamicElement named "thead" with the child content inside.
 */
using Gallelin.Extensions;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Gallelin.Norrotor.Libs;

namespace Gallelin.Components.Forms.Table
{
    public class THead : KTComponent
    {
        [Parameter]
        public RenderFragment? ChildContent { get; set; }
        private Dictionary<string, object> Attributes { get; set; } = new Dictionary<string, object>();

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DynamicElement>(0);
            builder.AddComponentParameter(1, "Name", "thead");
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
