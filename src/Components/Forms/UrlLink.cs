/*
 * Renders an anchor whose navigation is done in a click handler instead of by the browser.
 * OnInitialized builds the attribute dictionary once, including a class made from the base classes
 * plus the link colour. It also adds a click delegate that opens HRef in a new window through
 * JavaScript or navigates in place, then raises OnClick. BuildRenderTree passes that dictionary to
 * a DynamicElement.
 */
using Gallelin.Enums;
using Gallelin.Extensions;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;
using Gallelin.Norrotor.Libs;

namespace Gallelin.Components.Forms
{
    public class UrlLink : KTComponent
    {
        [Parameter]
        public RenderFragment? ChildContent { get; set; }
        [Parameter]
        public string? HRef { get; set; }
        [Parameter]
        public bool ForceLoad { get; set; } = false;
        [Parameter]
        public bool AriaDisabled { get; set; } = true;
        [Parameter]
        public LinkColor? Color { get; set; }
        [Parameter]
        public Target? Target { get; set; }
        [Parameter]
        public EventCallback OnClick { get; set; }

        private Dictionary<string, object> Attributes { get; set; } = new Dictionary<string, object>();

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DynamicElement>(0);
            builder.AddComponentParameter(1, "Name", "a");
            builder.AddComponentParameter(2, "Parameters", Attributes);
            builder.AddAttribute(3, "ChildContent", (RenderFragment)(childBuilder => childBuilder.AddContent(4, ChildContent)));
            builder.CloseComponent();
        }

        protected override void OnInitialized()
        {
        
            // The placeholder href keeps the browser from following the link, leaving navigation
            // to the onclick delegate.
            Attributes.Add("href", "javascript:void(0)");
            // Built once, so it stays fixed after initialization; if GetClasses returns "btn" and
            // Color is null, the value is "btn " with a trailing space.
            Attributes.Add("class", GetClasses() + " " + Color?.GetDescription());

            Attributes.Add("onclick", new Func<Task>(async () =>
            {
                if(!string.IsNullOrEmpty(HRef))
                {
                    // A Blank target goes through window.open. Any other target only sets the
                    // target attribute below, and navigation still uses NavigationManager, with
                    // ForceLoad choosing a full page load.
                    if (Target is not null && Target == Gallelin.Enums.Target.Blank)
                    {
                        JS.InvokeVoid("window.open", HRef, "_blank", "noreferrer", "noopener");
                    }
                    else
                    {
                        Navigation.NavigateTo(HRef, ForceLoad);
                    }
                }
                // OnClick is raised after the navigation step, and it is raised even when HRef is
                // empty.
                if(OnClick.HasDelegate)
                {
                    await OnClick.InvokeAsync();
                }
            }));

            if (Style is not null)
            {
                Attributes.Add("style", Style!);
            }
            if (Tag != null)
            {
                Attributes.Add(Tag!, "");
            }
            if (Tooltip != null)
            {
                Attributes.Add("data-bs-toggle", ToggleKind.Tooltip.GetDescription());
                Attributes.Add("title", Tooltip);
            }
            if (Target is not null && Target != Gallelin.Enums.Target.Blank)
            {
                Attributes.Add("target", Target!.GetDescription());
            }
            base.OnInitialized();
        }
        [Inject]
        private NavigationManager Navigation { get; set; } = default!;
        [Inject]
        private IKTTheme KTTheme { get; set; } = default!;
    }
}
