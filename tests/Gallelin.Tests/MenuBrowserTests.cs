/*
 * Playwright tests of the menus and dialogs pages. Most steps click a trigger and then check
 * visibility, or wait until the page's #log element shows the expected event text. The tests cover
 * header and base menus, the filter menu's apply, cancel and reset, and link actions. They also
 * cover mode, theme and user account menus and a dialog's submit veto, cancel, question and wait
 * flows. Each test ends by requiring that no errors were collected.
 */
using Microsoft.Playwright;

namespace Gallelin.Tests;

public class MenuBrowserTests(BrowserFixture f) : BrowserTest(f)
{
    /// <summary>
    /// ToContainTextAsync retries until it times out, so this also waits for asynchronous handlers
    /// to write the log.
    /// </summary>
    static Task Log(IPage page, string text) =>
        Assertions.Expect(page.Locator("#log")).ToContainTextAsync(text);

    [Fact]
    public async Task HeaderAndBaseMenuOpenFromTheirTriggersAndShowHide()
    {
        var page = await OpenAsync("/menus");
        await page.ClickAsync("#hm_kt_menu_item");
        await Assertions.Expect(page.Locator("#hm_kt_menu")).ToBeVisibleAsync();
        // Opening logs showing then shown; hiding appends hiding,hidden.
        await Log(page, "showing,shown");
        await page.ClickAsync("#hm-hide");
        await Assertions.Expect(page.Locator("#hm_kt_menu")).ToBeHiddenAsync();
        await Log(page, "showing,shown,hiding,hidden");
        await page.ClickAsync("#hm-show");
        await Assertions.Expect(page.Locator("#hm_kt_menu")).ToBeVisibleAsync();

        await page.ClickAsync("#bm-trigger");
        // Opening the base menu closes the header menu.
        await Assertions.Expect(page.Locator("#hm_kt_menu")).ToBeHiddenAsync();
        await Assertions.Expect(page.Locator("#bm")).ToBeVisibleAsync();
        await page.ClickAsync("#bm-hide");
        // After hiding through its button, the trigger no longer opens the base menu; it keeps
        // d-none and stays hidden.
        await page.ClickAsync("#bm-trigger");
        await Assertions.Expect(page.Locator("#bm")).ToHaveClassAsync(new System.Text.RegularExpressions.Regex("d-none"));
        await Assertions.Expect(page.Locator("#bm")).ToBeHiddenAsync();
        Assert.True(Errors.Count == 0, string.Join("\n", Errors));
    }

    [Fact]
    public async Task FilterMenuAppliesCancelsAndResets()
    {
        var page = await OpenAsync("/menus");
        await page.ClickAsync("#fm-trigger");
        await page.FillAsync("#fm-name", "abc");
        await page.ClickAsync("#fm button[type=submit]");
        // Submit logs the applied filters and closes the menu.
        await Log(page, "apply [name=abc]");
        await Assertions.Expect(page.Locator("#fm")).ToBeHiddenAsync();

        await page.ClickAsync("#fm-trigger");
        await page.FillAsync("#fm-name", "xyz");
        // A click outside dismisses the menu as a cancel: the log shows the earlier applied abc,
        // so the xyz edit is dropped.
        await page.ClickAsync("#log");
        await Log(page, "cancel [name=abc]");
        await Assertions.Expect(page.Locator("#fm")).ToBeHiddenAsync();

        await page.ClickAsync("#fm-trigger");
        await page.ClickAsync("#fm button[type=reset]");
        // Reset clears the filters, logged as an empty list.
        await Log(page, "reset []");

        // Removing a chosen item of a multiple Select2 by its x keeps the filter open.
        await page.ClickAsync("#fm-trigger");
        // The dropdown is opened once per fruit, because picking a result closes the results list.
        foreach (var fruit in new[] { "apple", "pear" })
        {
            await page.ClickAsync("#fm .select2");
            await page.ClickAsync($".select2-results__option:text-is('{fruit}')");
        }
        // nth=0 removes the first choice, apple, so only pear is in the applied filter.
        await page.ClickAsync("#fm .select2-selection__choice__remove >> nth=0");
        await Assertions.Expect(page.Locator("#fm")).ToBeVisibleAsync();
        await page.ClickAsync("#fm button[type=submit]");
        await Log(page, "apply [fruit=pear]");
        Assert.True(Errors.Count == 0, string.Join("\n", Errors));
    }

    [Fact]
    public async Task MenuLinksNavigateOpenWindowsReportValuesAndOpenSubMenus()
    {
        var page = await OpenAsync("/menus");
        await page.ClickAsync("#hm_kt_menu_item");
        // More opens a submenu that holds the Value link.
        await page.ClickAsync("#hm .menu-link:has-text('More')");
        await page.ClickAsync("#hm .menu-link:has-text('Value')");
        await Log(page, "click v1");
        // Choosing a value logs it and closes the menu.
        await Assertions.Expect(page.Locator("#hm_kt_menu")).ToBeHiddenAsync();

        await page.ClickAsync("#hm_kt_menu_item");
        // The popup wait starts before the click so the new page's event is not missed.
        var popup = page.Context.WaitForPageAsync();
        await page.ClickAsync("#hm .menu-link:has-text('New window')");
        await (await popup).WaitForURLAsync("**/menus?new=1");

        await page.ClickAsync("#hm_kt_menu_item");
        await page.ClickAsync("#hm .menu-link:has-text('Go')");
        await page.WaitForURLAsync("**/menus?went=1");
        Assert.True(Errors.Count == 0, string.Join("\n", Errors));
    }

    [Fact]
    public async Task SelectModeAndThemeModeMenusSwitchModes()
    {
        var page = await OpenAsync("/menus");
        await page.ClickAsync("#sm-trigger");
        // The list mode starts active; choosing grid logs old>new, and the get button appends the
        // current mode.
        await Assertions.Expect(page.Locator("#sm [data-kt-value=list]")).ToHaveClassAsync(new System.Text.RegularExpressions.Regex("active"));
        await page.ClickAsync("#sm [data-kt-value=grid]");
        await Log(page, "mode list>grid");
        await page.ClickAsync("#sm-get");
        await Log(page, "mode list>grid,grid");

        // With a light colour scheme emulated, the system choice resolves to light.
        await page.EmulateMediaAsync(new() { ColorScheme = ColorScheme.Light });
        await page.ClickAsync("#tm > a");
        await page.ClickAsync("#tm [data-kt-value=dark]");
        Assert.Equal("dark", await page.GetAttributeAsync("html", "data-bs-theme"));
        await page.ClickAsync("#tm > a");
        await page.ClickAsync("#tm [data-kt-value=system]");
        Assert.Equal("light", await page.GetAttributeAsync("html", "data-bs-theme"));
        Assert.True(Errors.Count == 0, string.Join("\n", Errors));
    }

    [Fact]
    public async Task UserAccountMenusNavigateAndSetTheCulture()
    {
        var page = await OpenAsync("/menus");
        await page.ClickAsync("#ua .symbol");
        // At the link's start: without the theme's stylesheet the language badge lies over the rest.
        await page.ClickAsync("#ua .menu-link:has-text('Projects')", new() { Position = new() { X = 5, Y = 5 } });
        await page.ClickAsync("#ua .menu-link:has-text('Alpha')");
        await page.WaitForURLAsync("**/menus?alpha=1");

        // Records the call in place of the app's culture store.
        await page.EvaluateAsync("() => window.applicationCulture = { set: c => sessionStorage.setItem('culture', c) }");
        await page.ClickAsync("#ua .symbol");
        await page.ClickAsync("#ua .menu-link:has-text('Language')", new() { Position = new() { X = 5, Y = 5 } });
        await page.ClickAsync("#ua .menu-link:has-text('Deutsch')");
        // Choosing a language goes to the root page; waiting for #smoke makes sure it has loaded
        // before storage is read.
        await page.WaitForURLAsync(u => new Uri(u).AbsolutePath == "/");
        await page.WaitForSelectorAsync("#smoke");
        Assert.Equal("de-DE", await page.EvaluateAsync<string>("() => sessionStorage.getItem('culture')"));
        Assert.True(Errors.Count == 0, string.Join("\n", Errors));
    }

    [Fact]
    public async Task DialogShowsSavesWithVetoCancelsAsksAndWaits()
    {
        var page = await OpenAsync("/dialogs");
        await page.ClickAsync("#d-show");
        await Log(page, "shown");
        // The first submit is vetoed, so the dialog stays open; the second submit closes it and
        // logs hidden.
        await page.ClickAsync("#dlg .modal-footer .btn-primary");
        await Log(page, "shown,submit");
        await Assertions.Expect(page.Locator("#dlg")).ToBeVisibleAsync();
        await page.ClickAsync("#dlg .modal-footer .btn-primary");
        await Log(page, "shown,submit,submit,hidden");

        await page.ClickAsync("#d-toggle");
        await Log(page, "hidden,shown");
        await page.Mouse.ClickAsync(5, 5); // the static backdrop: hidePrevented cancels
        await Log(page, "shown,cancel,hidden");

        // The primary button answers True and the light button answers False; each answer closes
        // the dialog.
        await page.ClickAsync("#d-ask");
        await Assertions.Expect(page.Locator("#ask .modal-title")).ToHaveTextAsync("Delete?");
        await page.ClickAsync("#ask .modal-footer .btn-primary");
        await Log(page, "answer True");
        await Assertions.Expect(page.Locator("#ask")).ToBeHiddenAsync();
        await page.ClickAsync("#d-ask");
        await page.ClickAsync("#ask .modal-footer .btn-light");
        await Log(page, "answer False");
        // Shown again without a question, the answered dialog still closes.
        await page.ClickAsync("#d-reopen");
        await Assertions.Expect(page.Locator("#ask")).ToBeVisibleAsync();
        await page.ClickAsync("#ask .modal-footer .btn-light");
        await Assertions.Expect(page.Locator("#ask")).ToBeHiddenAsync();

        // The wait dialog shows its text and then hides with no click.
        await page.ClickAsync("#d-wait");
        await Assertions.Expect(page.Locator("#wait")).ToContainTextAsync("Please wait...");
        await Assertions.Expect(page.Locator("#wait")).ToBeVisibleAsync();
        await Assertions.Expect(page.Locator("#wait")).ToBeHiddenAsync();
        Assert.True(Errors.Count == 0, string.Join("\n", Errors));
    }
}
