/*
 * Renders one collapsible section whose header toggles the body by Id. The body names the cascaded
 * ParentId as data-bs-parent, so opening it collapses the other open sections of the same
 * accordion. A body without a header is no collapse, which Bootstrap would close under that parent
 * too, so it stays open.
 */
using Gallelin.Components;
using Gallelin.Enums;
using Gallelin.Norrotor.Libs;
using Microsoft.AspNetCore.Components;

namespace Gallelin.Components.Containers
{
    public partial class AccordionItem : KTComponent
    {
        [Inject]
        private IKTTheme KTTheme { get; set; }

        [Parameter]
        public RenderFragment ChildContent { get; set; }

        [Parameter]
        public string Header { get; set; }

        /// <summary>
        /// When false, no toggle header is rendered, and the body, which starts shown, stays open.
        /// </summary>
        [Parameter]
        public bool ShowHeader { get; set; } = true;

        [CascadingParameter(Name = "ParentId")]
        public string ParentId { get; set; }
    }
}
