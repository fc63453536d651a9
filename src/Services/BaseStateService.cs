/*
 * Base for state services that send navigation through the injected NavigationManager, read query
 * string values from the current address and tell subscribers when state changes. NavigateBack
 * reads BrowsingHistory but nothing here adds to it, so whatever fills the list decides where
 * "back" leads. Derived classes call InvokeChanges after changing their own state so that
 * listeners on HasChanged can refresh. Each entry is put after a "/", so entries are joined as
 * paths without a leading slash.
 */
using Microsoft.AspNetCore.Components;
using System.Web;

namespace Gallelin.Services
{
    /// <summary>
    /// Base state service class.
    /// </summary>
    public abstract class BaseStateService
    {
        private readonly NavigationManager _navigationManager;

        protected NavigationManager Navigation => _navigationManager;

        public event Action<object?>? HasChanged;

        /// <summary>
        /// The last entry is taken as the current page, so NavigateBack targets the one before it.
        /// </summary>
        public List<string> BrowsingHistory { get; } = new List<string>();   // <= browsing history

        /// <summary>
        /// Constructor with an argument as navigation manager.
        /// </summary>
        /// <param name="navigationManager"></param>
        public BaseStateService(NavigationManager navigationManager)
        {
            _navigationManager = navigationManager;
        }

        /// <summary>
        /// Navigate back on the history.
        /// </summary>
        public void NavigateBack()
        {
            // At least two entries are needed: for ["home", "orders"] it goes to "/home"; with
            // zero or one entry it falls back to the root. With replace set to true, the current
            // browser history entry is overwritten instead of a new one being pushed.
            if(BrowsingHistory.Count > 1)
            {
                var previousUrl = BrowsingHistory[BrowsingHistory.Count - 2];
                _navigationManager.NavigateTo($"/{previousUrl}", forceLoad: false, replace: true);
            }
            else
                _navigationManager.NavigateTo("/", forceLoad: false, replace: true);
        }

        /// <summary>
        /// Navigate to a page.
        /// </summary>
        /// <param name="url"></param>
        /// <param name="forceLoad"></param>
        /// <param name="replace"></param>
        public void NavigateTo(string url, bool forceLoad = false, bool replace = false)
        {
            _navigationManager.NavigateTo(url, forceLoad, replace);
        }

        /// <summary>
        /// Return the value of a parameter from url.
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public string GetUrlParam(string name)
        {
            // Navigation.Uri is absolute, so the Uri constructor accepts it without a base
            // address.
            var uri = new Uri(Navigation.Uri);
            // Values come back URL-decoded, so "?tab=a%20b" gives "a b".
            var qs = HttpUtility.ParseQueryString(uri.Query);
            // A missing key and a key with an empty value both give an empty string, so callers
            // can't tell them apart.
            if(qs != null && qs.AllKeys.Contains(name))
                return qs[name] ?? string.Empty;

            return string.Empty;
        }

        /// <summary>
        /// Invoke the event that any of its subscribers changed.
        /// </summary>
        /// <param name="tag"></param>
        protected void InvokeChanges(object? tag = null)
        {
            // With no subscribers this does nothing; otherwise handlers run one after another on
            // the caller's thread before this returns.
            HasChanged?.Invoke(tag);
        }
    }
}
