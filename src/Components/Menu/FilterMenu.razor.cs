/*
 * Renders a filter dropdown with a header, a separator, and a body that receives this component as
 * a cascading value, followed by a custom Footer or default Reset and Apply buttons. After each
 * render, EpsMenu.init gets a .NET reference, and script reports menu lifecycle events back
 * through OnEventFired. Filters holds the current values. When the dropdown starts to show, a JSON
 * snapshot is taken. If it then hides without Apply or Reset, the snapshot is restored and
 * OnCancel fires. _isCancel links these steps: show sets it, and Apply and Reset clear it.
 */
using System.Text.Json;
using Common.Localization;
using Gallelin.Components.Containers;
using Gallelin.Enums;
using Gallelin.Norrotor.Libs;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;

namespace Gallelin.Components.Menu;

public class FilterMenu : KTComponent, IAsyncDisposable, IDisposable
{
    [Inject] private IKTTheme KTTheme { get; set; } = null!;
    
    [Parameter] 
    public RenderFragment? ChildContent { get; set; }

    [Parameter]
    public string? HeaderTitle { get; set; }
    
    [Parameter]
    public RenderFragment? Header { get; set; }

    [Parameter] 
    public RenderFragment? Body { get; set; }
    
    [Parameter] 
    public RenderFragment? Footer { get; set; }
    
    /// <summary>
    /// Event that fires when the menu is shown.
    /// </summary>
    [Parameter] public EventCallback OnShown { get; set; }
    /// <summary>
    /// Plain .NET events mirror the lifecycle callbacks for code that holds a FilterMenu reference
    /// but is not its parent; OnEventFired raises each one right after the matching EventCallback.
    /// </summary>
    public event Action<FilterMenu>? OnShownEvent;

    /// <summary>
    /// Event that fires when the menu is hidden.
    /// </summary>
    [Parameter] public EventCallback OnHidden { get; set; }
    public event Action<FilterMenu>? OnHiddenEvent;

    /// <summary>
    /// Event that fires when the menu is showing.
    /// </summary>
    [Parameter] public EventCallback OnShowing { get; set; }
    public event Action<FilterMenu>? OnShowingEvent;

    /// <summary>
    /// Event that fires when the menu is going to hide.
    /// </summary>
    [Parameter] public EventCallback OnHiding { get; set; }
    public event Action<FilterMenu>? OnHidingEvent;

    /// <summary>
    /// Event that fires when the Apply button is clicked.
    /// </summary>
    [Parameter] public EventCallback<FilterMenu> OnApply { get; set; }
    /// <summary>
    /// Event that fires when the Reset button is clicked.
    /// </summary>
    [Parameter] public EventCallback<FilterMenu> OnReset { get; set; }
    /// <summary>
    /// Event that fires when the Cancel button is clicked.
    /// </summary>
    [Parameter] public EventCallback<FilterMenu> OnCancel { get; set; }
    /// <summary>
    /// Reset and cancel assign a new dictionary instead of clearing this one, so a caller that kept
    /// the old instance still holds the old values.
    /// </summary>
    public Dictionary<string, object> Filters { get; private set; } = new ();
    
    private Dictionary<string, object> Attributes { get; set; } = new ();
    
    /// <summary>
    /// Layout is a padded header, a gray separator, then a padded body and footer. Sequence numbers
    /// are fixed literals per position, which Blazor's diffing relies on, so keep them unique and
    /// stable when editing.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // Built at each render, so Visible (Display.None in Classes) takes effect.
        Attributes["class"] = "menu menu-sub menu-sub-dropdown " + GetClasses();
        builder.OpenComponent<DynamicElement>(0);
        builder.AddComponentParameter(1, "Name", "div");
        builder.AddComponentParameter(2, "Parameters", Attributes);
        builder.AddAttribute(3, "ChildContent", (RenderFragment)(menu =>
        {
            menu.OpenComponent<Div>(4);
            menu.AddComponentParameter(5, "Classes", new Enum[] { Padding.X7, Padding.Y5 });
            menu.AddAttribute(6, "ChildContent", (RenderFragment)(top =>
            {
                // A supplied Header replaces the whole default header, including its close button.
                if (Header != null)
                {
                    top.AddContent(7, Header);
                }
                else
                {
                    top.OpenComponent<Div>(8);
                    top.AddComponentParameter(9, "ExtraClasses", "modal-header");
                    top.AddAttribute(10, "ChildContent", (RenderFragment)(headerContent =>
                    {
                        // A null or empty HeaderTitle falls back to the localized sFilterOptions
                        // text.
                        if (!string.IsNullOrEmpty(HeaderTitle))
                        {
                            headerContent.OpenComponent<Div>(11);
                            headerContent.AddComponentParameter(12, "Classes", new Enum[] { FontSize.Fs6, TextColor.Dark, FontWeight.Bold });
                            headerContent.AddAttribute(13, "ChildContent", (RenderFragment)(title =>
                            {
                                title.AddContent(14, HeaderTitle);
                            }));
                            headerContent.CloseComponent();
                        }
                        else
                        {
                            headerContent.OpenComponent<Div>(15);
                            headerContent.AddComponentParameter(16, "Classes", new Enum[] { FontSize.Fs6, TextColor.Dark, FontWeight.Bold });
                            headerContent.AddAttribute(17, "ChildContent", (RenderFragment)(title =>
                            {
                                title.AddContent(18, GlobalResources.sFilterOptions);
                            }));
                            headerContent.CloseComponent();
                        }

                        // The close button has no .NET handler, so any closing it causes reaches
                        // .NET only as script events, while _isCancel from show is still true and
                        // the snapshot gets restored.
                        headerContent.OpenElement(19, "div");
                        headerContent.AddAttribute(20, "class", "btn btn-icon btn-sm btn-active-light-primary ms-2");
                        headerContent.AddAttribute(21, "data-kt-menu-dismiss", "true");
                        headerContent.AddAttribute(22, "aria-label", "Close");
                        // The theme's icon markup is inserted as raw HTML via MarkupString,
                        // without encoding.
                        headerContent.AddContent(23, new MarkupString(KTTheme.GetIcon("cross", "fs-1", "")));
                        headerContent.CloseElement();
                    }));
                    top.CloseComponent();
                }
            }));
            menu.CloseComponent();
            menu.AddMarkupContent(24, "\r\n\r\n    ");
            
            menu.OpenComponent<MenuSeparator>(25);
            menu.AddComponentParameter(26, "Classes", new Enum[] { BorderColor.Gray200 });
            menu.CloseComponent();
            menu.AddMarkupContent(27, "\r\n\r\n    ");
            
            menu.OpenComponent<Div>(28);
            menu.AddComponentParameter(29, "Classes", new Enum[] { Padding.X7, Padding.Y5 });
            menu.AddAttribute(30, "ChildContent", (RenderFragment)(bottom =>
            {
                // Only Body sits inside the CascadingValue, so its descendants can receive this
                // FilterMenu and reach Filters; Footer is added outside it and gets no cascade.
                bottom.OpenComponent<CascadingValue<FilterMenu>>(31);
                bottom.AddComponentParameter(32, "Value", this);
                bottom.AddComponentParameter(33, "ChildContent", (RenderFragment)(bodyContent =>
                {
                    bodyContent.AddContent(34, Body);
                }));
                bottom.CloseComponent();

                // A custom Footer replaces the default buttons, and DoReset and DoApply are
                // private and wired only to those buttons.
                if (Footer != null)
                {
                    bottom.AddContent(35, Footer);
                }
                else
                {
                    bottom.OpenComponent<Div>(36);
                    bottom.AddComponentParameter(37, "Classes", new Enum[] { Display.Flex, JustifyContent.End });
                    bottom.AddAttribute(38, "ChildContent", (RenderFragment)(buttons =>
                    {
                        buttons.OpenElement(39, "button");
                        buttons.AddAttribute(40, "type", "reset");
                        buttons.AddAttribute(41, "class", "btn btn-light btn-active-light-primary fw-semibold me-2 px-6");
                        buttons.AddAttribute(42, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, DoReset));
                        buttons.AddContent(43, GlobalResources.sReset);
                        buttons.CloseElement();
                        buttons.AddMarkupContent(44, "\r\n                ");
                        buttons.OpenElement(45, "button");
                        buttons.AddAttribute(46, "type", "submit");
                        buttons.AddAttribute(47, "class", "btn btn-primary fw-semibold px-6");
                        buttons.AddAttribute(48, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, DoApply));
                        buttons.AddContent(49, GlobalResources.sApply);
                        buttons.CloseElement();
                    }));
                    bottom.CloseComponent();
                }
            }));
            menu.CloseComponent();
        }));
        builder.CloseComponent();
    }
    
    protected override void OnInitialized() 
    {
        base.OnInitialized();
        
        // Created before the first render so OnAfterRenderAsync can hand it to EpsMenu.init;
        // Dispose and DisposeAsync release it.
        _dotNetRef = DotNetObjectReference.Create(this);
    }
    
    protected override async Task OnInitializedAsync()
    {
        Attributes.Add("Id", Id);

        await base.OnInitializedAsync();
    }
    
    /// <summary>
    /// _isCancel is cleared first so the hide events that follow keep the edited Filters instead of
    /// restoring the snapshot. OnApply sees the current Filters, then all dropdowns close through
    /// KTMenu.hideDropdowns and this one through Hide.
    /// </summary>
    private async Task DoApply()
    {
        _isCancel = false;
        if (OnApply.HasDelegate)
            await OnApply.InvokeAsync(this);
        
        await JS.InvokeVoidAsync("KTMenu.hideDropdowns");
        
        await Hide();
    }

    /// <summary>
    /// Sets the snapshot to the JSON of an empty dictionary, "{}", so any later restore also yields
    /// no filters; OnReset runs after the clear, then the menus close as in DoApply.
    /// </summary>
    private async Task DoReset()
    {               
        _isCancel = false;
        Filters = new ();
        
        _initialFilters = JsonSerializer.Serialize(Filters);
        if (OnReset.HasDelegate)
            await OnReset.InvokeAsync(this);
        
        await JS.InvokeVoidAsync("KTMenu.hideDropdowns");
        
        await Hide();
    }
    
    /// <summary>
    /// Show and Hide target this component's Id, the same id placed on the outer div and passed to
    /// EpsMenu.init.
    /// </summary>
    public override async Task Show()
    {
        await ExecuteVoidJS("EpsMenu.show", Id);
    }
    
    public override async Task Hide()
    {
        await ExecuteVoidJS("EpsMenu.hide", Id);
    }
    
    private DotNetObjectReference<FilterMenu>? _dotNetRef;
    /// <summary>
    /// True from the show event until Apply or Reset; while true, the hide branch restores the
    /// snapshot and the hidden branch fires OnCancel.
    /// </summary>
    private bool _isCancel = false;
    /// <summary>
    /// JSON snapshot of Filters; the restore path runs only after the show branch has set it, so
    /// this initial empty string is never parsed there.
    /// </summary>
    private string _initialFilters = string.Empty;
    
    /// <summary>
    /// EpsMenu.init is called after every render, not only the first, each time with the same Id
    /// and .NET reference.
    /// </summary>
    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        await base.OnAfterRenderAsync(firstRender);
                
        await ExecuteVoidJS("EpsMenu.init", Id, _dotNetRef);
    }
    
    /// <summary>
    /// Called from script through the DotNetObjectReference with a menu event name; names other
    /// than the four below match no branch and do nothing.
    /// </summary>
    [JSInvokable("OnEventFired")] 
    public async Task OnEventFired(string eventName)
    {
        if (eventName is "kt.menu.dropdown.hidden")
        {
            if (_isCancel)
            {
                if (OnCancel.HasDelegate)
                    await OnCancel.InvokeAsync(this);
            }
            
            if (OnHidden.HasDelegate)
                await OnHidden.InvokeAsync(this);
            
            OnHiddenEvent?.Invoke(this);
        }
        else if (eventName is "kt.menu.dropdown.hide")
        {
            // Deserializing into object values yields JsonElement entries, so strings, arrays and
            // objects are converted back. For example {"status":"open","tags":["a","b"]} restores
            // "open" and a string[] of a and b; numbers and booleans stay JsonElement.
            if (_isCancel)
            {
                Filters = JsonSerializer.Deserialize<Dictionary<string, object>>(_initialFilters) 
                          ?? new Dictionary<string, object>();
                foreach (var filter in Filters)
                {
                    if (filter.Value is JsonElement jsonElement)
                    {
                        if (jsonElement.ValueKind == JsonValueKind.String)
                        {
                            Filters[filter.Key] = jsonElement.GetString()!;
                        }
                        else if (jsonElement.ValueKind == JsonValueKind.Array)
                        {
                            Filters[filter.Key] = JsonSerializer.Deserialize<string[]>(jsonElement.GetRawText())!;
                        }
                        else if (jsonElement.ValueKind == JsonValueKind.Object)
                        {
                            Filters[filter.Key] = JsonSerializer.Deserialize<Dictionary<string, string>>(jsonElement.GetRawText())!;
                        }
                    }
                }
            }
            
            if (OnHiding.HasDelegate)
                await OnHiding.InvokeAsync(this);
            
            OnHidingEvent?.Invoke(this);
        }
        else if (eventName is "kt.menu.dropdown.shown")
        {
            if (OnShown.HasDelegate)
                await OnShown.InvokeAsync(this);
            
            OnShownEvent?.Invoke(this);
        }
        else if (eventName is "kt.menu.dropdown.show")
        {
            // The snapshot is taken before OnShowing handlers run, so changes they make to Filters
            // are not in it and would be undone on cancel.
            _isCancel = true;
            _initialFilters = JsonSerializer.Serialize(Filters);
            
            if (OnShowing.HasDelegate)
                await OnShowing.InvokeAsync(this);
            
            OnShowingEvent?.Invoke(this);
        }
    }
    
    /// <summary>
    /// Tells the script to dispose the menu for this Id, then releases the .NET reference; the
    /// synchronous Dispose only releases the reference.
    /// </summary>
    public async ValueTask DisposeAsync()
    {
        GC.SuppressFinalize(this);

        await ExecuteVoidJS("EpsMenu.dispose", Id);
        _dotNetRef?.Dispose();
    }
    
    public void Dispose()
    {
        GC.SuppressFinalize(this);
        _dotNetRef?.Dispose();
    }
}
