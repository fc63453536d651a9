/*
 * Scrolls the page to the element named by the URL fragment by passing its id to the JavaScript
 * function EpsAnchorNavigation.init. It does this after every render, not only the first, because
 * firstRender is never checked. It also does it on each LocationChanged event, which it subscribes
 * to in OnInitialized and unsubscribes from in Dispose.
 */
using System.Threading.Tasks;

namespace Gallelin.Components.Navigation;

public class AnchorNavigation: ComponentBase, IDisposable 
{
    [Inject] private NavigationManager NavigationManager { get; set; } = null!;
    [Inject] private IKTJSRuntime JS { get; set; } = null!;
    [Inject] private IKTTheme KTTheme { get; set; } = null!;


    protected override void OnInitialized()
    {
        base.OnInitialized();
        NavigationManager.LocationChanged += OnLocationChanged;
    }

    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        await base.OnAfterRenderAsync(firstRender);
        await ScrollToFragment();
    }

    public void Dispose()
    {
        NavigationManager.LocationChanged -= OnLocationChanged;
    }

    /// <summary>
    /// LocationChanged handlers must return void, so this handler is async void and awaits the
    /// scroll itself.
    /// </summary>
    private async void OnLocationChanged(object? sender, LocationChangedEventArgs e)
    {
        await ScrollToFragment();
    }

    private async Task ScrollToFragment()
    {
        var uri = new Uri(NavigationManager.Uri, UriKind.Absolute);
        var fragment = uri.Fragment;

        // Uri.Fragment is empty when the URL has no fragment, so nothing is called; for
        // "/page#faq" it is "#faq" and the id becomes "faq".
        if (fragment.StartsWith('#'))
        {
            var elementId = fragment.Substring(1);
            // A bare "#" leaves an empty id, which is skipped.
            if (!string.IsNullOrEmpty(elementId))
            {
                await JS.InvokeVoidAsync("EpsAnchorNavigation.init", elementId);
            }
        }
    }
}
