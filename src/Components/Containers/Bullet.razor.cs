/*
 * Renders a bullet span whose classes are the GetDescription text of the chosen BulletStyle and
 * Color, with Color defaulting to DarkLight.
 */
using Gallelin.Enums;
using Gallelin.Norrotor.Libs;
using Microsoft.AspNetCore.Components;

namespace Gallelin.Components.Containers
{
    public partial class Bullet : KTComponent
    {
        [Inject]
        private IKTTheme KTTheme { get; set; }

        [Parameter]
        public BulletStyle BulletStyle { get; set; }

        [Parameter]
        public BackgroundColor Color { get; set; } = BackgroundColor.DarkLight;
    }
}
