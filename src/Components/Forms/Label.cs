/*
 * Renders a label element through DynamicElement and passes ChildContent through as the label's
 * content. The class, style and for attributes are computed only in OnInitialized.
 */
using System.Collections.Generic;
using Gallelin.Norrotor.Libs;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Gallelin.Components.Forms
{
    public class Label : KTComponent
    {
        [Inject] private IKTTheme KTTheme { get; set; }

        [Parameter]
        public RenderFragment? ChildContent { get; set; }

        [Parameter]
        public string? For { get; set; }

        [Parameter]
        public bool Required { get; set; }

        private Dictionary<string, object> Attributes { get; set; } = new Dictionary<string, object>();

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DynamicElement>(0);
            builder.AddComponentParameter(1, "Name", "label");
            builder.AddComponentParameter(2, "Parameters", Attributes);
            // Wraps ChildContent in a new fragment so DynamicElement receives it as its own
            // ChildContent; a null ChildContent renders no content.
            builder.AddComponentParameter(3, "ChildContent", (RenderFragment)(childBuilder => childBuilder.AddContent(4, ChildContent)));
            builder.CloseComponent();
        }

        protected override void OnInitialized()
        {
            // Without Required the class is GetClasses() or "" when that is null; with Required, "
            // required" is appended, so null classes give " required".
            Attributes.Add("class", !Required ? GetClasses() ?? "" : GetClasses() + " required");

            if (Style != null)
            {
                Attributes.Add("style", Style);
            }

            if (For != null)
            {
                // Sets the HTML for attribute, which links the label to the element with that id.
                Attributes.Add("for", For);
            }

            base.OnInitialized();
        }
    }
}
