/*
 * Renders a dropdown menu container as a div through DynamicElement, with ChildContent placed
 * inside unchanged. One attribute dictionary is reused across renders: initialization adds the id
 * and the data-kt-menu marker once, and each render overwrites only the class entry.
 */
using Gallelin.Norrotor.Libs;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace Gallelin.Components.Menu;

public class BaseMenu : KTComponent
{
    [Inject] private IKTTheme KTTheme { get; set; } = null!;
    
    [Parameter] 
    public RenderFragment? ChildContent { get; set; }

    private Dictionary<string, object> Attributes { get; set; } = new ();
    
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // Built at each render, so Show/Hide (Display.None in Classes) take effect.
        Attributes["class"] = "menu menu-sub menu-sub-dropdown " + GetClasses();
        builder.OpenComponent<DynamicElement>(0);
        builder.AddComponentParameter(1, "Name", "div");
        builder.AddComponentParameter(2, "Parameters", Attributes);
        builder.AddAttribute(3, "ChildContent", (RenderFragment)(content =>
        {
            content.AddContent(4, ChildContent);
        }));
        builder.CloseComponent();
    }
    
    protected override async Task OnInitializedAsync()
    {
        // Dictionary.Add throws on a duplicate key, but this runs once per component instance, so
        // the Id entry is added exactly once.
        Attributes.Add("Id", Id);
        // Add ktMenu
        Attributes.Add("data-kt-menu", "true");

        
        await base.OnInitializedAsync();
    }
}
