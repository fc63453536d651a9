/*
 * Component that only receives the theme service by injection and renders no markup of its own.
 */
using Gallelin.Norrotor.Libs;
using Microsoft.AspNetCore.Components;

namespace Gallelin
{
    public class _Imports : ComponentBase
    {
        [Inject]
        private IKTTheme KTTheme { get; set; } = default!;
    }
}
