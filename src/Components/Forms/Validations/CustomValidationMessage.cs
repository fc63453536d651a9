/*
 * Renders the messages stored for one field name in a caller-supplied error dictionary, as one
 * child div per message inside a feedback container. When the field has no entry, nothing is
 * rendered at all.
 */
using Gallelin.Extensions;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Gallelin.Norrotor.Libs;

namespace Gallelin.Components.Forms.Validations
{
    public class CustomValidationMessage : KTComponent
    {
        [Parameter]
        public Dictionary<string, string[]>? ValidationErrors { get; set; }
        [Parameter]
        public string? For { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // The key test is a case-sensitive string match against For; a null For matches no
            // key, so no container appears.
            if (ValidationErrors?.Any(x => x.Key.Equals(For)) == true)
            {
                builder.OpenElement(0, "div");
                builder.AddAttribute(1, "id", Id);
                builder.AddAttribute(2, "class", "fv-plugins-message-container invalid-feedback " + GetClasses());
                foreach (var error in GetErrors())
                {
                    builder.OpenElement(3, "div");
                    builder.AddAttribute(4, "data-field", For);
                    builder.AddAttribute(5, "data-validator", "notEmpty");
                    builder.AddContent(6, error);
                    builder.CloseElement();
                }
                builder.CloseElement();
            }
        }

        private string[] GetErrors()
        {
            string[] results = [];
            if(string.IsNullOrEmpty(For))
            {
                return results;
            }
            // A failed lookup sets results to null, so this path relies on BuildRenderTree having
            // confirmed the key first.
            ValidationErrors?.TryGetValue(For, out results);
            return results;
        }
        [Inject]
        private IKTTheme KTTheme { get; set; } = default!;
    }
}
