/*
 * Renders a header button that opens a dropdown: a trigger div holding the icon and an optional
 * badge, and a sibling dropdown div holding ChildContent, both inside a cascading value of this
 * component. Show, Hide, init and dispose all address the dropdown by Id + "_kt_menu". After each
 * render EpsMenu.init receives a .NET reference, and OnEventFired maps the four menu event names
 * to their callbacks.
 */
using Gallelin.Components.Badges;
using Gallelin.Components.Containers;
using Gallelin.Components.Typography;
using Gallelin.Enums;
using Gallelin.Norrotor.Libs;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;

namespace Gallelin.Components.Menu;

public class HeaderMenu : KTComponent, IAsyncDisposable, IDisposable
{
    [Inject] private IKTTheme KTTheme { get; set; } = null!;
    /// <summary>
    /// BadgeClasses defaults to an empty array; it and the other badge settings go unchanged to the
    /// Badge inside the trigger.
    /// </summary>
    [Parameter] public Enum[] BadgeClasses { get; set; } = [];
    /// <summary>
    /// The Click and BottomEnd defaults are passed to the trigger Div as its DataKTMenuTrigger and
    /// DataKTMenuPlacement parameters.
    /// </summary>
    [Parameter] public MenuTriggerKind MenuTrigger { get; set; } = MenuTriggerKind.Click;
    [Parameter] public MenuPlacementKind MenuPlacement { get; set; } = MenuPlacementKind.BottomEnd;
    [Parameter] 
    public string? BadgeExtraClasses {get; set;}
    [Parameter]
    public BadgeScheme BadgeScheme { get; set; }
    [Parameter]
    public BadgeColor BadgeColor { get; set; }
    [Parameter]
    public MarkupString? Icon { get; set; }
    /// <summary>
    /// ShowBadge becomes the Visible parameter of the Span around the badge; the badge fragment is
    /// passed to that Span either way.
    /// </summary>
    [Parameter]
    public bool ShowBadge { get; set; }

    [Parameter] 
    public RenderFragment? ChildContent { get; set; }
        
    /// <summary>
    /// Event that fires when the menu is shown.
    /// </summary>
    [Parameter] public EventCallback OnShown { get; set; }
    
    /// <summary>
    /// Event that fires when the menu is hidden.
    /// </summary>
    [Parameter] public EventCallback OnHidden { get; set; }
    
    /// <summary>
    /// Event that fires when the menu is showing.
    /// </summary>
    [Parameter] public EventCallback OnShowing { get; set; }
    
    /// <summary>
    /// Event that fires when the menu is going to hide.
    /// </summary>
    [Parameter] public EventCallback OnHiding { get; set; }

    /// <summary>
    /// Holds only the Id for the outer div; no class entry is set, because GetClasses goes to the
    /// dropdown div instead.
    /// </summary>
    private Dictionary<string, object> Attributes { get; set; } = new ();
    
    /// <summary>
    /// Three ids derive from Id: the outer div uses Id, the trigger Id + "_kt_menu_item" and the
    /// dropdown Id + "_kt_menu"; with Id "notif" these are notif, notif_kt_menu_item and
    /// notif_kt_menu.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<DynamicElement>(0);
        builder.AddComponentParameter(1, "Name", "div");
        builder.AddComponentParameter(2, "Parameters", Attributes);
        builder.AddAttribute(3, "ChildContent", (RenderFragment)(menu =>
        {
            // The cascade wraps both trigger and dropdown, so components in ChildContent can
            // receive this HeaderMenu as a cascading parameter.
            menu.OpenComponent<CascadingValue<HeaderMenu>>(4);
            menu.AddComponentParameter(5, "Value", this);
            menu.AddComponentParameter(6, "ChildContent", (RenderFragment)(cascaded =>
            {
                cascaded.OpenComponent<Div>(7);
                cascaded.AddComponentParameter(8, "Classes", new Enum[]
                {
                    ButtonProperties.Auto, ButtonProperties.Icon, Position.Relative,
                    TextColor.PrimaryHover, Width.PX40, Height.PX40
                });
                cascaded.AddComponentParameter(9, "ExtraClasses", "btn-custom btn-icon-muted btn-active-light");
                cascaded.AddComponentParameter(10, "DataKTMenuTrigger", MenuTrigger);
                cascaded.AddComponentParameter(11, "DataKTMenuAttach", "parent");
                cascaded.AddComponentParameter(12, "DataKTMenuPlacement", MenuPlacement);
                cascaded.AddComponentParameter(13, "Id", Id + "_kt_menu_item");
                cascaded.AddAttribute(14, "ChildContent", (RenderFragment)(trigger =>
                {
                    trigger.AddContent(15, Icon);
                    trigger.AddMarkupContent(16, "\r\n            ");
                    trigger.OpenComponent<Span>(17);
                    trigger.AddComponentParameter(18, "Visible", ShowBadge);
                    trigger.AddAttribute(19, "ChildContent", (RenderFragment)(badge =>
                    {
                        badge.OpenComponent<Badges.Badge>(20);
                        badge.AddComponentParameter(21, "Classes", BadgeClasses);
                        badge.AddComponentParameter(22, "Scheme", BadgeScheme);
                        badge.AddComponentParameter(23, "Color", BadgeColor);
                        badge.AddComponentParameter(24, "ExtraClasses", BadgeExtraClasses);
                        badge.CloseComponent();
                    }));
                    trigger.CloseComponent();
                }));
                cascaded.CloseComponent();
                cascaded.AddMarkupContent(25, "\r\n        ");
                
                cascaded.OpenComponent<Div>(26);
                cascaded.AddComponentParameter(27, "Id", Id + "_kt_menu");
                // The component's own classes are appended to the dropdown's fixed menu classes
                // here, not to the outer div.
                cascaded.AddComponentParameter(28, "ExtraClasses", "menu menu-sub menu-sub-dropdown menu-column " + GetClasses());
                cascaded.AddAttribute(29, "ChildContent", (RenderFragment)(dropdown =>
                {
                    dropdown.AddContent(30, ChildContent);
                }));
                cascaded.CloseComponent();
            }));
            menu.CloseComponent();
        }));
        builder.CloseComponent();
    }
    
    protected override void OnInitialized() 
    {
        base.OnInitialized();
        
        // Created before the first render so OnAfterRenderAsync can pass it to EpsMenu.init.
        _dotNetRef = DotNetObjectReference.Create(this);
    }
    
    protected override async Task OnInitializedAsync()
    {
        Attributes.Add("Id", Id);
        
        await base.OnInitializedAsync();
    }
    
    public override async Task Show()
    {
        await ExecuteVoidJS("EpsMenu.show", Id + "_kt_menu");
    }
    
    public override async Task Hide()
    {
        await ExecuteVoidJS("EpsMenu.hide", Id + "_kt_menu");
    }
    
    private DotNetObjectReference<HeaderMenu>? _dotNetRef;
    
    /// <summary>
    /// Runs after every render, sending init for the dropdown id with the same .NET reference each
    /// time.
    /// </summary>
    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        await base.OnAfterRenderAsync(firstRender);
                
        await ExecuteVoidJS("EpsMenu.init", Id + "_kt_menu", _dotNetRef);
    }
    
    /// <summary>
    /// Each known event name invokes its callback only when a delegate is bound; other names are
    /// ignored, and unlike FilterMenu no state or .NET event is involved.
    /// </summary>
    [JSInvokable("OnEventFired")] 
    public async Task OnEventFired(string eventName)
    {
        
        if (eventName is "kt.menu.dropdown.hidden")
        {
            if (OnHidden.HasDelegate)
                await OnHidden.InvokeAsync(this);
        }
        else if (eventName is "kt.menu.dropdown.hide")
        {            
            if (OnHiding.HasDelegate)
                await OnHiding.InvokeAsync(this);
        }
        else if (eventName is "kt.menu.dropdown.shown")
        {
            if (OnShown.HasDelegate)
                await OnShown.InvokeAsync(this);
        }
        else if (eventName is "kt.menu.dropdown.show")
        {            
            if (OnShowing.HasDelegate)
                await OnShowing.InvokeAsync(this);
        }
    }
    
    /// <summary>
    /// Asks the script to dispose the dropdown, then releases the reference; the synchronous
    /// Dispose only releases the reference.
    /// </summary>
    public async ValueTask DisposeAsync()
    {
        GC.SuppressFinalize(this);

        await ExecuteVoidJS("EpsMenu.dispose", Id + "_kt_menu");
        _dotNetRef?.Dispose();
    }
    
    public void Dispose()
    {
        GC.SuppressFinalize(this);
        _dotNetRef?.Dispose();
    }
}
