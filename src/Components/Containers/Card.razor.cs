/*
 * Renders a card div whose class list is built from the flags. Each true flag adds one fixed card
 * class, Stretch adds its value's GetDescription text, and GetClasses appends the rest.
 */
using Common.Libs.Extensions;
using Gallelin.Components;
using Gallelin.Enums;
using Gallelin.Norrotor.Libs;
using Microsoft.AspNetCore.Components;

namespace Gallelin.Components.Containers
{
    public partial class Card : KTComponent
    {
        [Inject]
        private IKTTheme KTTheme { get; set; }

        [Parameter]
        public RenderFragment ChildContent { get; set; }

        [Parameter]
        public bool FlushBorders { get; set; }

        [Parameter]
        public bool ResetSidePaddings { get; set; }

        [Parameter]
        public bool BorderedStyle { get; set; }

        [Parameter]
        public bool DashedStyle { get; set; }

        /// <summary>
        /// Null adds no stretch class at all.
        /// </summary>
        [Parameter]
        public CardStretch? Stretch { get; set; }
    }
}
