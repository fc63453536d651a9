/*
 * Renders a Bootstrap-style progress bar: an outer element built through DynamicElement from a
 * shared attribute dictionary, holding an inner bar whose width comes from Percentage.
 * OnInitialized fills the dictionary once with id, style, tag and tooltip attributes.
 * OnParametersSetAsync then rewrites only the "class" entry each time parameters arrive, so color
 * and extra classes follow parameter changes.
 */
using Gallelin.Components;
using Gallelin.Enums;
using Gallelin.Extensions;
using Gallelin.Norrotor.Libs;

using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;


namespace Gallelin.Components.Forms
{
    public class ProgressBar : KTComponent
    {
        [Inject]
        private IKTTheme KTTheme
        {
            get;
            set;
        } = default!;

        [Parameter]
        public BackgroundColor Color
        {
            get;
            set;
        } = BackgroundColor.Success;

        /// <summary>
        /// Not clamped: values outside 0 to 100 pass straight into the width and aria-valuenow.
        /// </summary>
        [Parameter]
        public double Percentage
        {
            get;
            set;
        }

        /// <summary>
        /// Keys added with Add must be unique; OnInitialized runs once per instance, so each key
        /// goes in once.
        /// </summary>
        private Dictionary<string, object> Attributes
        {
            get;
            set;
        } = new();

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DynamicElement>(0);
            builder.AddComponentParameter(1, "Name", "div");
            builder.AddComponentParameter(2, "Parameters", Attributes);
            builder.AddAttribute(3, "ChildContent", (RenderFragment)(content =>
            {
                content.OpenElement(4, "div");
                content.AddAttribute(5, "class", $"progress-bar {Color.GetDescription()}");
                content.AddAttribute(6, "role", "progressbar");
                // Math.Round uses banker's rounding by default, so 42.5 gives 42% and 43.5 gives
                // 44%.
                content.AddAttribute(7, "style", $"width: {Math.Round(Percentage)}%");
                // Unlike the width, this keeps the unrounded value.
                content.AddAttribute(8, "aria-valuenow", Percentage);
                content.AddAttribute(9, "aria-valuemin", "0");
                content.AddAttribute(10, "aria-valuemax", "100");
                content.CloseElement();
            }));
            builder.CloseComponent();
        }

        protected override void OnInitialized()
        {
            Attributes.Add("Id", Id);

            if (Style != null)
            {
                Attributes.Add("style", Style);
            }

            if (Tag != null)
            {
                // The Tag value itself becomes an attribute name with an empty value.
                Attributes.Add(Tag, "");
            }

            if (Tooltip != null)
            {
                Attributes.Add("data-bs-toggle", ToggleKind.Tooltip.GetDescription());
                Attributes.Add("title", Tooltip);
            }

            base.OnInitialized();
        }

        protected override async Task OnParametersSetAsync()
        {
            await base.OnParametersSetAsync();

            // The indexer is used instead of Add so that a later parameter set replaces the class
            // rather than throwing.
            Attributes["class"] = $"progress bg-opacity-50 {Color.GetDescription()} {GetClasses()}";
        }
    }
}
