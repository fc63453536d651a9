/*
 * Renders a Bootstrap-style tab list as a ul and cascades itself to its child content as a
 * CascadingValue<TabList>. After the first render it hands page JavaScript a DotNetObjectReference
 * to itself, and the JavaScript reports tab events back through OnEventFired. That method resolves
 * the current and previous tabs in Items and fires the matching per-item callback before the
 * list-level callback. DisposeAsync asks the JavaScript to remove its handlers before releasing
 * the reference.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Gallelin.Components.Containers.Tabs;

using Enums;
using Norrotor.Libs;
using Microsoft.JSInterop;


public class TabList : KTComponent, IDisposable, IAsyncDisposable
{
    /// <summary>
    /// Created in OnInitialized so it exists before the first-render JS call that receives it, and
    /// released on disposal.
    /// </summary>
    private DotNetObjectReference<TabList>? _dotNetRef;

    [Inject]
    private NavigationManager NavigationManager { get; set; } = default!;

    [Inject]
    private IKTTheme KTTheme { get; set; } = default!;

    [Parameter]
    public bool AllowNavigation { get; set; } = true;

    /// <summary>
    /// This is not a parameter. OnEventFired matches tabs only against the entries in this list.
    /// </summary>
    public List<TabListItem> Items { get; set; } = [];

    [Parameter]
    public RenderFragment? ChildContent { get; set; }

    [Parameter]
    public bool BoldLine { get; set; } = false;

    [Parameter]
    public EventCallback<TabEventArgs> OnShown { get; set; }

    [Parameter]
    public EventCallback<TabEventArgs> OnShowing { get; set; }

    [Parameter]
    public EventCallback<TabEventArgs> OnHidden { get; set; }

    [Parameter]
    public EventCallback<TabEventArgs> OnHiding { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder __builder)
    {
        __builder.OpenComponent<CascadingValue<TabList>>(0);
        __builder.AddAttribute(1, "Value", this);
        __builder.AddAttribute(2, "ChildContent", (RenderFragment)((__builder2) =>
        {
            __builder2.OpenElement(3, "ul");
            __builder2.AddAttribute(4, "id", Id);
            __builder2.AddAttribute(5, "class", $"nav nav-custom nav-tabs nav-line-tabs {(BoldLine ? "nav-line-tabs-2x" : "")} {GetClasses()}");
            __builder2.AddAttribute(6, "role", "tablist");
            __builder2.AddContent(7, ChildContent);
            __builder2.CloseElement();
        }));

        __builder.CloseComponent();
    }

    protected override void OnInitialized()
    {
        base.OnInitialized();
        _dotNetRef = DotNetObjectReference.Create(this);
    }

    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        await base.OnAfterRenderAsync(firstRender);

        if (firstRender)
        {
            // Runs only on the first render, once the ul with this Id is in the DOM, so the
            // handlers are registered a single time.
            await ExecuteVoidJS("ZalvatiaTabs.setEvents", Id, _dotNetRef);
        }
    }

    [JSInvokable("OnEventFired")]
    public async Task OnEventFired(string eventName, string current, string previous)
    {
        // The first character of each id is dropped before matching, so "#pane1" matches TabPaneId
        // "pane1". A null id stays null, and an empty string would throw from Substring.
        var previousItem = Items.FirstOrDefault(i => i.TabPaneId == previous?.Substring(1));
        var currentItem = Items.FirstOrDefault(i => i.TabPaneId == current?.Substring(1));

        // Bootstrap's four tab events map to the four callback pairs; any other event name does
        // nothing.
        if (eventName == "show.bs.tab")
        {
            // The item's own callback runs first and receives the item. The list callback follows
            // with both items, either of which may be null if it was not found in Items.
            if (currentItem is not null)
            {
                if (currentItem.OnShowing.HasDelegate)
                {
                    await currentItem.OnShowing.InvokeAsync(currentItem);
                }

            }

            if (OnShowing.HasDelegate)
            {
                await OnShowing.InvokeAsync(new TabEventArgs() { Current = currentItem, Previous = previousItem });
            }
        }
        else if (eventName == "shown.bs.tab")
        {
            if (currentItem is not null)
            {

                if (currentItem.OnShown.HasDelegate)
                {
                    await currentItem.OnShown.InvokeAsync(currentItem);
                }
            }

            if (OnShown.HasDelegate)
            {
                await OnShown.InvokeAsync(new TabEventArgs() { Current = currentItem, Previous = previousItem });
            }

        }
        else if (eventName == "hide.bs.tab")
        {
            if (currentItem is not null)
            {
                if (currentItem.OnHiding.HasDelegate)
                {
                    await currentItem.OnHiding.InvokeAsync(currentItem);
                }
            }

            if (OnHiding.HasDelegate)
            {
                await OnHiding.InvokeAsync(new TabEventArgs() { Current = currentItem, Previous = previousItem });
            }

        }
        else if (eventName == "hidden.bs.tab")
        {

            if (currentItem is not null)
            {
                if (currentItem.OnHidden.HasDelegate)
                {
                    await currentItem.OnHidden.InvokeAsync(currentItem);
                }
            }

            if (OnHidden.HasDelegate)
            {
                await OnHidden.InvokeAsync(new TabEventArgs() { Current = currentItem, Previous = previousItem });
            }
        }
    }

    /// <summary>
    /// Releases only the object reference; the JS handlers are removed only in DisposeAsync.
    /// </summary>
    public void Dispose()
    {

        GC.SuppressFinalize(this);
        _dotNetRef!.Dispose();
    }
    public async ValueTask DisposeAsync()
    {

        GC.SuppressFinalize(this);
        // Removing the handlers first means JS stops calling back before the reference it holds is
        // released.
        await ExecuteVoidJS("ZalvatiaTabs.removeEvents", Id);
        _dotNetRef?.Dispose();
    }

    /// <summary>
    /// Payload for the list-level callbacks. Current and Previous are the tabs matched from the ids
    /// passed in by JS, or null when no entry in Items matched.
    /// </summary>
    public class TabEventArgs : EventArgs
    {
        public TabListItem? Current { get; set; }
        public TabListItem? Previous { get; set; }
    }
}
