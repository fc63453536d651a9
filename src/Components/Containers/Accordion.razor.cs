/*
 * Wraps items in a themed accordion block and cascades its Id as "ParentId", so each item can name
 * it as its collapse parent.
 */
using Gallelin.Components;
using Gallelin.Enums;
using Gallelin.Norrotor.Libs;
using Microsoft.AspNetCore.Components;

namespace Gallelin.Components.Containers
{
    public partial class Accordion : KTComponent
    {
        [Inject]
        private IKTTheme KTTheme { get; set; }

        [Parameter]
        public RenderFragment ChildContent { get; set; }
    }
}
