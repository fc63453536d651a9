using Gallelin.Norrotor.Libs;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Gallelin.Layout
{
	/// <summary>
	/// This class is used to import all the necessary libraries for the Gallelin layout.
	/// </summary>
	public class _Imports : ComponentBase
	{
		[Inject]
		private IKTTheme KTTheme { get; set; } = null!;

		protected override void BuildRenderTree(RenderTreeBuilder builder)
		{
		}
	}
}
