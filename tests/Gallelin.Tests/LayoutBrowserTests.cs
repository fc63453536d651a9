/*
 * Playwright tests of the layout page. The first walks the light-sidebar shell's body and html
 * attributes, logos, bundled scripts, header and sidebar menus, breadcrumb actions and footer. The
 * second checks that the sidebar minimize state outlives a reload and that component init runs
 * once per load. Both end by requiring that no errors were collected.
 */
using Microsoft.Playwright;

namespace Gallelin.Tests;

public class LayoutBrowserTests(BrowserFixture fixture) : BrowserTest(fixture)
{
    [Fact]
    public async Task ShellDrawsHeaderSidebarContentAndFooter()
    {
        var page = await OpenAsync("/layout");
        await page.WaitForSelectorAsync("#content");
        Assert.Equal("light-sidebar", await page.GetAttributeAsync("body", "data-kt-app-layout"));
        Assert.Contains("app-default", await page.GetAttributeAsync("body", "class"));
        Assert.Equal("light", await page.GetAttributeAsync("html", "data-bs-theme"));
        // Light-sidebar logos by mode plus the small ones; every placeholder image loads.
        await page.WaitForSelectorAsync("#kt_app_sidebar_logo img.theme-dark-show");
        // Images load asynchronously, so this waits: exactly four images, each complete with a
        // nonzero natural width, which means it really decoded.
        await page.WaitForFunctionAsync("() => document.images.length === 4 && [...document.images].every(i => i.complete && i.naturalWidth > 0)");
        Assert.Equal(2, await page.Locator("script[src$='widgets.bundle.js'], script[src$='datatables.bundle.js']").CountAsync());

        // Initials of the signed-in user's name as shown on the user item.
        Assert.Equal("AL", await page.InnerTextAsync("#user-item .symbol-label"));
        Assert.Equal(1, await page.Locator("#kt_app_header_menu_toggle svg").CountAsync());
        Assert.Equal(1, await page.Locator("#kt_app_sidebar_menu .menu-icon svg").CountAsync());
        await page.ClickAsync("text=Show More");
        // The hidden item waits for the Visible state, as it may exist in the DOM before Show More
        // reveals it.
        await page.WaitForSelectorAsync("text=Hidden", new() { State = WaitForSelectorState.Visible });

        await page.WaitForFunctionAsync("() => document.title === 'Layout'");
        Assert.Equal(2, await page.Locator(".breadcrumb .bullet").CountAsync());
        await page.ClickAsync(".breadcrumb >> text=Act");
        await page.WaitForSelectorAsync("#content:has-text('clicked')");
        // The year comes from the current clock, so the check holds in any year.
        Assert.Contains($"{DateTime.Now.Year}©", await page.InnerTextAsync("#kt_app_footer"));
        Assert.Equal("https://example.com/about", await page.GetAttributeAsync("#kt_app_footer a:has-text('About')", "href"));
        await page.ClickAsync(".breadcrumb >> text=Home");
        await page.WaitForURLAsync("**/core");
        Assert.True(Errors.Count == 0, string.Join("\n", Errors));
    }

    [Fact]
    public async Task MinimizeToggleIsKeptAcrossLoadsAndComponentsAreInitialized()
    {
        var page = await OpenAsync("/layout");
        await page.ClickAsync("#kt_app_sidebar_toggle");
        await page.WaitForSelectorAsync("body[data-kt-app-sidebar-minimize='on']");
        // An init script runs before page scripts on later loads, so this counting KTComponents
        // lets the test see how many times init is called after the reload.
        await page.AddInitScriptAsync("window.KTComponents = { init: () => window.ktInits = (window.ktInits || 0) + 1 }");
        await page.ReloadAsync();
        // After the reload the toggle is active and the body attribute is on, restored from what
        // the earlier click stored.
        await page.WaitForSelectorAsync("#kt_app_sidebar_toggle.active");
        Assert.Equal("on", await page.GetAttributeAsync("body", "data-kt-app-sidebar-minimize"));
        await page.WaitForFunctionAsync("() => window.ktInits === 1");
        await page.ClickAsync("#kt_app_sidebar_toggle");
        await page.WaitForSelectorAsync("body[data-kt-app-sidebar-minimize='off']");
        Assert.True(Errors.Count == 0, string.Join("\n", Errors));
    }
}
