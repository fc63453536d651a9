/*
 * Renders an inline span holding a themed icon and marks it up so the page script shows a tooltip
 * or an HTML popover on hover. OnInitialized fills the shared Attributes dictionary once, and
 * OnParametersSetAsync refreshes only its class entry on each parameter pass. BuildRenderTree
 * hands the dictionary to a DynamicElement, and after every render a JavaScript call initializes
 * tooltips.
 */
using Gallelin.Enums;
using Gallelin.Extensions;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;
using Gallelin.Norrotor.Libs;
using System.ComponentModel.DataAnnotations;

namespace Gallelin.Components.Forms
{
    public class TooltipInfo : KTComponent
    {
        [Parameter]
        public string TooltipIcon { get; set; } = "information-5";
        [Parameter]
        public TooltipKind TooltipKind { get; set; } = TooltipKind.Information;
        [Parameter]
        public FontSize TooltipIconFontSize { get; set; } = FontSize.Fs3;
        [Parameter]
        public string TooltipContent { get; set; } = string.Empty;
        [Parameter]
        public bool TooltipHtml { get; set; } = false;

        /// <summary>
        /// Attribute bag passed to DynamicElement; keys are added with Add during initialization,
        /// so a Tag equal to a key already present would throw.
        /// </summary>
        private Dictionary<string, object> Attributes { get; set; } = new Dictionary<string, object>();

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DynamicElement>(0);
            builder.AddComponentParameter(1, "Name", "span");
            builder.AddComponentParameter(2, "Parameters", Attributes);
            builder.AddAttribute(3, "ChildContent", (RenderFragment)(childBuilder =>
            {
                // Joins two enum descriptions with a space: the colour class from the kind, then
                // the size class.
                var iconClasses = TooltipKind.GetDescription() + " " + TooltipIconFontSize.GetDescription();
                childBuilder.AddContent(4, (MarkupString)KTTheme.GetIcon(TooltipIcon, iconClasses, ""));
            }));
            builder.CloseComponent();
        }

        protected override void OnInitialized()
        {
            Attributes.Add("href", "javascript:void(0)");
            if (Style is not null)
            {
                Attributes.Add("style", Style!);
            }
            if (Tag != null)
            {
                Attributes.Add(Tag!, "");
            }
            // Tooltip alone decides whether hover behaviour is wired; with TooltipHtml true the
            // popover body comes from TooltipContent as HTML, while Tooltip still becomes the
            // title.
            if (Tooltip != null)
            {
                if (TooltipHtml)
                {
                    Attributes.Add("data-bs-toggle", ToggleKind.Popover.GetDescription());
                    Attributes.Add("data-bs-html", "true");
                    Attributes.Add("data-bs-content", TooltipContent);
                    Attributes.Add("data-bs-trigger", "hover");
                }
                else
                {
                    Attributes.Add("data-bs-toggle", ToggleKind.Tooltip.GetDescription());
                }
                Attributes.Add("data-bs-placement", "top");
                Attributes.Add("title", Tooltip);
            }
            base.OnInitialized();
        }
        protected override async Task OnParametersSetAsync()
        {
            await base.OnParametersSetAsync();
            // Uses the indexer rather than Add because this runs on every parameter update and
            // must overwrite the previous class.
            Attributes["class"] = GetClasses() ?? "";
        }

        [Inject]
        private IKTTheme KTTheme { get; set; } = default!;
        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            await base.OnAfterRenderAsync(firstRender);
            // Runs after every render, not only the first, so newly rendered tooltip elements are
            // initialized too.
            await JS.InvokeVoidAsync("ZalvatiaHtmlElementComponent.initTooltips");
        }
    }
}
