/*
 * Renders a table element with the caller's child content inside, taking its class and inline
 * style from the base component. OnInitialized stores these in an attribute dictionary once, and
 * BuildRenderTree hands the dictionary to a DynamicElement named "table".
 */
using Gallelin.Extensions;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Gallelin.Norrotor.Libs;

namespace Gallelin.Components.Forms.Table
{
    public class Table : KTComponent
    {
        [Parameter]
        public RenderFragment? ChildContent { get; set; }
        private Dictionary<string, object> Attributes { get; set; } = new Dictionary<string, object>();

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DynamicElement>(0);
            builder.AddComponentParameter(1, "Name", "table");
            builder.AddComponentParameter(2, "Parameters", Attributes);
            builder.AddAttribute(3, "ChildContent", (RenderFragment)(childBuilder => childBuilder.AddContent(4, ChildContent)));
            builder.CloseComponent();
        }

        protected override void OnInitialized()
        {
            // Computed only at initialization, so later changes to the classes are not reflected;
            // a null result becomes an empty string.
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
