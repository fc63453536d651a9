/*
 * Renders a single HTML element whose tag name is chosen at runtime. Every entry in Parameters
 * becomes an attribute, and ChildContent is placed inside the element.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Gallelin.Components
{
    /// <summary>
    /// A component to support dynamic elements
    /// The purpose of this is to allow the element to be defined at runtime so that
    /// we can create a custom UI element.
    /// </summary>
    public class DynamicElement : ComponentBase
    {
        [Parameter]
        public RenderFragment? ChildContent { get; set; }

        [Parameter]
        public string Name { get; set; } = string.Empty;

        [Parameter] 
        public Dictionary<string, object?> Parameters { get; set; } = new();

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Check constraints
            if (string.IsNullOrWhiteSpace(Name))
                throw new ArgumentNullException(null, nameof(Name));

            // Start of Element
            builder.OpenElement(0, Name);

            // Add any Attributes
            if (Parameters?.Any() ?? false)
                builder.AddMultipleAttributes(1, Parameters);

            // Add any Content
            if (ChildContent != null)
                builder.AddContent(2, ChildContent);

            // End of Element
            builder.CloseElement();
        }
    }
}
