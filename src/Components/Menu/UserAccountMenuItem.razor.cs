/*
 * Renders one menu entry by composing MenuItem, MenuLink and MenuText components, plus MenuBadge
 * and TooltipInfo when needed, rather than raw markup. The link target and open behaviour pass
 * straight through to MenuLink, while this component's own Classes go to the outer MenuItem. The
 * badge and the tooltip each appear only when their text is non-empty. Leaving BadgeText or
 * TooltipInfo unset therefore gives a plain text link.
 */
using Gallelin.Components.Forms;
using Gallelin.Enums;
using Gallelin.Extensions;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Gallelin.Components.Menu
{
    public class UserAccountMenuItem : KTComponent
    {
        [Inject]
        private NavigationManager Navigation { get; set; } = default!;

        [Inject]
        private Norrotor.Libs.IKTTheme KTTheme { get; set; } = default!;

        [Parameter]
        public bool ForceLoad { get; set; }

        [Parameter]
        public bool OpenInNewWindow { get; set; }

        [Parameter]
        public bool FlexStack { get; set; }

        [Parameter]
        public string Text { get; set; } = string.Empty;

        [Parameter]
        public string HRef { get; set; } = string.Empty;

        [Parameter]
        public string? TooltipInfo { get; set; }

        [Parameter]
        public BadgeColor BadgeColor { get; set; } = BadgeColor.DangerLight;

        [Parameter]
        public string? BadgeText { get; set; }

        [Parameter]
        public BadgeScheme BadgeScheme { get; set; } = BadgeScheme.Circle;

        protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
            __builder.OpenComponent<MenuItem>(0);
            __builder.AddComponentParameter(1, "Classes", Classes);
            // Child content is passed as nested RenderFragment lambdas; each lambda receives its
            // own builder, which is why the inner levels use __builder2 and __builder3.
            __builder.AddAttribute(2, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder2) => {
                __builder2.OpenComponent<Gallelin.Components.Menu.MenuLink>(3);
                __builder2.AddComponentParameter(4, "HRef", HRef);
                __builder2.AddComponentParameter(5, "ForceLoad", ForceLoad);
                __builder2.AddComponentParameter(6, "OpenInNewWindow", OpenInNewWindow);
                // FlexStack true gives Padding.X5, Display.Flex and FlexAlign.Stack; false gives
                // only Padding.X5, so the padding is kept in both cases.
                __builder2.AddComponentParameter(7, "Classes", FlexStack ? new System.Enum[]{Gallelin.Enums.Padding.X5, Gallelin.Enums.Display.Flex, Gallelin.Enums.FlexAlign.Stack} : new System.Enum[]{Gallelin.Enums.Padding.X5});
                __builder2.AddAttribute(8, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder3) => {
                    __builder3.OpenComponent<Gallelin.Components.Menu.MenuText>(9);
                    __builder3.AddComponentParameter(10, "Text", Text);
                    __builder3.CloseComponent();
                    // IsNullOrEmpty treats null and "" alike, so an empty BadgeText renders no
                    // badge, and BadgeColor and BadgeScheme are then not used.
                    if (!string.IsNullOrEmpty(BadgeText))
                    {
                        __builder3.OpenComponent<Gallelin.Components.Menu.MenuBadge>(11);
                        __builder3.AddComponentParameter(12, "Text", BadgeText);
                        __builder3.AddComponentParameter(13, "Color", BadgeColor);
                        __builder3.AddComponentParameter(14, "Scheme", BadgeScheme);
                        // Inside this branch the badge is always given bold weight and Fs7 size;
                        // no parameter of this component changes them.
                        __builder3.AddComponentParameter(15, "Classes", new System.Enum[]{Gallelin.Enums.FontWeight.Bold, Gallelin.Enums.FontSize.Fs7});
                        __builder3.CloseComponent();
                    }
                    // Same rule as the badge: the TooltipInfo component is added only for a
                    // non-empty string, and it comes after the text and any badge.
                    if (!string.IsNullOrEmpty(TooltipInfo))
                    {
                        __builder3.OpenComponent<Gallelin.Components.Forms.TooltipInfo>(16);
                        __builder3.AddComponentParameter(17, "Tooltip", TooltipInfo);
                        __builder3.AddComponentParameter(18, "Classes", new System.Enum[]{Gallelin.Enums.FontSize.Fs7});
                        __builder3.CloseComponent();
                    }
                }));
                __builder2.CloseComponent();
            }));
            __builder.CloseComponent();
        }
    }
}
