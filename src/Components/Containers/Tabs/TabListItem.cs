/*
 * Renders one tab header as an li holding an anchor marked data-bs-toggle="tab" whose href points
 * at its pane's id, and keeps the selected tab in step with the URL fragment. OnInitialized adds
 * the item to the cascading TabList's Items and subscribes to LocationChanged, and Dispose
 * reverses both. When TabList.AllowNavigation is set, HandleClick writes TabPaneId into the
 * fragment. NavigateByTag runs after the first render and on each location change, reads the
 * fragment back, and calls the JS function ZalvatiaTabs.show for the pane it names.
 */
using Gallelin.Enums;
using Gallelin.Extensions;
using Gallelin.Norrotor.Libs;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Routing;

namespace Gallelin.Components.Containers.Tabs
{
    public class TabListItem : KTComponent, IDisposable
    {

        #region Rendertree

        protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
            // The same Attributes dictionary instance is passed on each render, so its current
            // entries are what DynamicElement receives.
            __builder.OpenComponent<DynamicElement>(0);
            __builder.AddComponentParameter(1, "Name", "li");
            __builder.AddComponentParameter(2, "Parameters", this.Attributes);
            __builder.AddAttribute(3, "ChildContent", (RenderFragment)((RenderTreeBuilder __builder2) =>
            {
                __builder2.OpenComponent<DynamicElement>(4);
                __builder2.AddComponentParameter(5, "Name", "a");
                __builder2.AddComponentParameter(6, "Parameters", this.LinkAttributes);
                __builder2.AddAttribute(7, "ChildContent", (RenderFragment)((RenderTreeBuilder __builder3) =>
                {
                    // ChildContent, when given, replaces the icon and the text entirely, because
                    // the return skips both.
                    if (this.ChildContent != null)
                    {
                        __builder3.AddContent(8, this.ChildContent);
                        return;
                    }
                    if (!string.IsNullOrEmpty(this.Icon))
                    {
                        // The theme's icon markup is inserted unescaped as a MarkupString, ahead
                        // of the text, with the fs-4 me-1 classes.
                        __builder3.AddContent(9, (MarkupString)KTTheme.GetIcon(this.Icon, "fs-4 me-1", ""));
                    }
                    __builder3.AddContent(10, this.Text);
                }));
                __builder2.CloseComponent();

            }));
            __builder.CloseComponent();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Must be supplied by an enclosing TabList, since OnInitialized, NavigateByTag,
        /// HandleClick and Dispose all dereference it.
        /// </summary>
        [CascadingParameter] 
        internal TabList TabList { get; set; }

        [Parameter] 
        public RenderFragment? ChildContent { get; set; }

        [Parameter] 
        public string Text { get; set; }

        [Parameter]
        public string Icon { get; set; }

        [Parameter] 
        public TextColor? TextColor { get; set; }

        /// <summary>
        /// Id of the pane this header opens: it is the anchor's href target, it is matched against
        /// the URL fragment, and it is passed to the JS calls.
        /// </summary>
        [Parameter] 
        public string TabPaneId { get; set; }

        [Parameter] 
        public bool IsActive { get; set; }

        [Parameter]
        public EventCallback OnClick { get; set; }

        [Parameter]
        public EventCallback OnShown { get; set; }

        [Parameter]
        public EventCallback OnShowing{ get; set; }

        [Parameter]
        public EventCallback OnHidden { get; set; }

        [Parameter]
        public EventCallback OnHiding { get; set; }

        [Inject] 
        private NavigationManager NavigationManager { get; set; }

        [Inject] 
        private IKTTheme KTTheme { get; set; }

        Dictionary<string, object> Attributes { get; set; } = new();

        Dictionary<string, object> LinkAttributes { get; set; } = new();

        /// <summary>
        /// Holds the last non-empty fragment seen; a URL with no fragment, or with a bare #, leaves
        /// the earlier value in place.
        /// </summary>
        private string UrlTabId { get; set; }

        /// <summary>
        /// Set while HandleClick navigates; NavigateByTag skips the show call while it is true and
        /// clears it on every pass.
        /// </summary>
        private bool NavigationClicked { get; set; }

        #endregion

        #region Lifecycle

        protected override void OnInitialized()
        {
            NavigationManager.LocationChanged += OnLocationChanged;
            // Registered before any render; Dispose removes it again.
            TabList.Items.Add(this);
            
            Attributes.Add("Id", Id);
            Attributes.Add("role", "presentation");
            // The click handler is attached to the li rather than to the anchor.
            Attributes.Add("onclick", async () => await HandleClick());

            LinkAttributes.Add("data-bs-toggle", "tab");
            LinkAttributes.Add("role", "tab");
            // Built once from the TabPaneId present at initialization; later parameter updates do
            // not rebuild it.
            LinkAttributes.Add("href", "#" + TabPaneId);
            base.OnInitialized();
        }

        protected override async Task OnParametersSetAsync()
        {
            await base.OnParametersSetAsync();
            Attributes["class"] = "nav-item";
            // Recomputed on every parameter set so that changes to IsActive and TextColor apply.
            // With IsActive false and TextColor null the interpolated slots stay empty and leave
            // extra spaces in the class string.
            LinkAttributes["class"] = $"nav-link {(IsActive ? "active" : "")} {TextColor?.GetDescription()} {GetClasses()}";
        }

        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            await base.OnAfterRenderAsync(firstRender);
            if (firstRender)
            {
                // JS interop runs only after the first render, once the DOM exists, so a URL that
                // arrives with this pane's fragment shows the pane at load.
                await NavigateByTag();
            }
        }

        #endregion

        #region Methods

        private async void OnLocationChanged(object? sender, LocationChangedEventArgs e)
        {
            await NavigateByTag();
        }

        private async Task NavigateByTag()
        {
            if(TabList.AllowNavigation)
            {
                var uri = new Uri(NavigationManager.Uri, UriKind.Absolute);
                var fragment = uri.Fragment;
                // Uri.Fragment includes the leading #, or is empty when there is none: a URI
                // ending in #pane2 gives the tabId pane2.
                if (fragment.StartsWith('#'))
                {
                    var tabId = fragment.Substring(1);
                    if (!string.IsNullOrEmpty(tabId))
                    {
                        UrlTabId = tabId;
                    }
                }

                // Every registered item runs this check for itself, and only an item whose
                // TabPaneId equals the fragment calls show.
                if (!string.IsNullOrEmpty(UrlTabId) && UrlTabId.Equals(TabPaneId) && !NavigationClicked)
                {
                    await ExecuteVoidJS("ZalvatiaTabs.show", TabPaneId);
                }

                NavigationClicked = false;
            }
        }

        private async Task HandleClick()
        {
            if(TabList.AllowNavigation)
            {
                NavigationClicked = true;
                // Keeps the part before the first #, so a current URI ending in /page#tab1 becomes
                // /page before the new fragment is appended.
                var current = NavigationManager.Uri.Split("#").FirstOrDefault();

                // Runs the JS hook before the URL changes.
                await ExecuteVoidJS("ZalvatiaTabs.onBeforeNavigateToTab", TabPaneId);

                // With replace false, each click pushes a new history entry instead of overwriting
                // the current one.
                NavigationManager.NavigateTo(
                    uri: $"{current}#{TabPaneId}",
                    forceLoad: false,
                    replace: false
                );
                // A navigation to a fragment of the same page raises no LocationChanged, so the
                // flag would otherwise skip the next Back or Forward to this tab.
                NavigationClicked = false;
            }

            // OnClick fires whether or not navigation is allowed, and only after any navigation
            // has been done.
            if(OnClick.HasDelegate)
            {
                await OnClick.InvokeAsync(this);
            }
        }

        #endregion

        public void Dispose()
        {
            // Unsubscribing stops NavigationManager from invoking this disposed item on later
            // navigations.
            NavigationManager.LocationChanged -= OnLocationChanged;
            TabList.Items.Remove(this);
        }
    }
}
