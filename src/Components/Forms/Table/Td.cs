/*
 * Renders a td cell around the caller's content. OnInitialized copies the base component's class,
 * and its style when one is given, into an attribute dictionary a single time. BuildRenderTree
 * forwards that dictionary to a DynamicElement named "td".
 */
using Gallelin.Extensions;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Gallelin.Norrotor.Libs;

namespace Gallelin.Components.Forms.Table
{
    public class Td : KTComponent
    {
        [Parameter]
        public RenderFragment? ChildContent { get; set; }
        private Dictionary<string, object> Attributes { get; set; } = new Dictionary<string, object>();

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DynamicElement>(0);
            builder.AddComponentParameter(1, "Name", "td");
            builder.AddComponentParameter(2, "Parameters", Attributes);
            builder.AddAttribute(3, "ChildContent", (RenderFragment)(childBuilder => childBuilder.AddContent(4, ChildContent)));
            builder.CloseComponent();
        }

        protected override void OnInitialized()
        {
            // Evaluated once at initialization, so class changes on later renders are not picked
            // up; null becomes an empty string.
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
