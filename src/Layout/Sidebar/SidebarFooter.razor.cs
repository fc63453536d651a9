using Gallelin.Components;
using Gallelin.Components.Containers;
using Gallelin.Enums;
using Gallelin.Norrotor.Libs;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Gallelin.Layout.Sidebar
{
	/// <summary>
	/// This is a Razor component that represents a sidebar footer. 
	/// It displays a div with classes for formatting and contains any child content provided to the component
	/// </summary>
	public class SidebarFooter : KTComponent
{
    /// <summary>
    /// Gets or sets the child content of the sidebar footer.
    /// </summary>
    /// <value>
    /// A  RenderFragment that represents the child content of the sidebar footer.
    /// </value>
    [Parameter]
    public RenderFragment ChildContent { get; set; } = null!;

    [Inject]
    private IKTTheme KTTheme { get; set; } = null!;

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        Enum[] classes = { FlexDirection.ColumnAuto, Padding.Top2, Padding.Bottom6, Padding.X6 };

        builder.OpenComponent<Div>(0);
        builder.AddComponentParameter(1, "Classes", classes);
        builder.AddComponentParameter(2, "ExtraClasses", "app-sidebar-footer");
        builder.AddComponentParameter(3, "Id", "kt_app_sidebar_footer");
        builder.AddAttribute(4, "ChildContent", (RenderFragment)(content => content.AddContent(5, ChildContent)));
        builder.CloseComponent();
    }
}
}
