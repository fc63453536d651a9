/*
 * Browser tests of the form components on /forms. OpenFormsAsync waits for the tagify tags
 * element, so tests start once the tag input is set up, and Logged waits for a line in #log
 * through Playwright's retrying expectation. Each test acts on the controls, checks the DOM or the
 * log, then calls NoErrors, which fails with every collected message when Errors is not empty.
 */
using Microsoft.Playwright;
using static Microsoft.Playwright.Assertions;

namespace Gallelin.Tests;

public class FormsBrowserTests(BrowserFixture fixture) : BrowserTest(fixture)
{
    /// <summary>
    /// ToContainTextAsync retries until #log contains the line or the expectation times out, so no
    /// separate wait is needed.
    /// </summary>
    static Task Logged(IPage page, string line) => Expect(page.Locator("#log")).ToContainTextAsync(line);

    async Task<IPage> OpenFormsAsync()
    {
        var page = await OpenAsync("/forms");
        await page.WaitForSelectorAsync("tags.tagify");
        return page;
    }

    void NoErrors() => Assert.True(Errors.Count == 0, string.Join("\n", Errors));

    [Fact]
    public async Task ButtonClicksBlursAndShowsItsIndicator()
    {
        var page = await OpenFormsAsync();
        await page.ClickAsync("#btn");
        await Logged(page, "clicked");
        // After its click the button must have given up focus.
        Assert.False(await page.EvaluateAsync<bool>("() => document.activeElement.id === 'btn'"));
        await Expect(page.Locator("#btn-off")).ToBeDisabledAsync();
        await page.ClickAsync("#btn-busy");
        // #btn-busy turns its indicator on with the progress text "Saving" and keeps its menu
        // trigger attribute.
        await Expect(page.Locator("#btn-busy")).ToHaveAttributeAsync("data-kt-indicator", "on");
        await Expect(page.Locator("#btn-busy .indicator-progress")).ToHaveTextAsync("Saving");
        await Expect(page.Locator("#btn-busy")).ToHaveAttributeAsync("data-kt-menu-trigger", "click");
        NoErrors();
    }

    [Fact]
    public async Task CheckboxBindsSetsAndGoesIndeterminate()
    {
        var page = await OpenFormsAsync();
        await page.ClickAsync("#chk");
        // Each click toggles the bound value shown in #agree.
        await Expect(page.Locator("#agree")).ToHaveTextAsync("True");
        await page.ClickAsync("#chk");
        await Expect(page.Locator("#agree")).ToHaveTextAsync("False");
        await page.ClickAsync("#chk-set");
        await Expect(page.Locator("#agree")).ToHaveTextAsync("True");
        await Expect(page.Locator("#chk")).ToBeCheckedAsync();
        await Expect(page.Locator("#chk-on")).Not.ToBeCheckedAsync();
        await page.ClickAsync("#chk-on");
        // #chk-on was checked by the click above; #chk-set checks #chk and leaves #chk-on
        // unchecked again.
        await page.ClickAsync("#chk-set");
        await Expect(page.Locator("#chk-on")).Not.ToBeCheckedAsync();
        await page.ClickAsync("#chk-ind");
        // indeterminate is a DOM property, not an attribute, so it is read by a script.
        Assert.True(await page.EvalOnSelectorAsync<bool>("#chk", "e => e.indeterminate"));
        NoErrors();
    }

    [Fact]
    public async Task FormsSubmitToTheirHandlers()
    {
        var page = await OpenFormsAsync();
        await page.ClickAsync("#edit-submit");
        // Submitting with no name fails validation; once a name is filled the valid handler logs
        // it.
        await Logged(page, "invalid");
        await page.FillAsync("#name", "Ann");
        await page.ClickAsync("#edit-submit");
        await Logged(page, "valid Ann");
        await Expect(page.Locator("#edit-hidden")).ToHaveClassAsync(new System.Text.RegularExpressions.Regex("d-none"));
        // The plain form keeps its action attribute, yet submitting it runs the handler and the
        // page stays on /forms.
        await Expect(page.Locator("#form")).ToHaveAttributeAsync("action", "/nowhere");
        await page.ClickAsync("#form-submit");
        await Logged(page, "form submitted");
        Assert.EndsWith("/forms", page.Url);
        NoErrors();
    }

    [Fact]
    public async Task InputEditBindsMasksAndTogglesThePassword()
    {
        var page = await OpenFormsAsync();
        // Typing key by key shows the live binding updating with each input.
        await page.Locator("#live").PressSequentiallyAsync("ab");
        await Expect(page.Locator("#live-val")).ToHaveTextAsync("ab");
        await page.PressAsync("#name", "x");
        await Logged(page, "key x");
        await Expect(page.Locator("#name + label")).ToHaveTextAsync("Name");
        // Without a placeholder the label is not floating: it stands above the input.
        await Expect(page.Locator("div:not(.form-floating) > label[for=phone] + #phone")).ToHaveCountAsync(1);
        await page.Locator("#phone").PressSequentiallyAsync("12ab34567");
        // The mask drops the letters and inserts the dash: 12ab34567 keeps 1234567 and shows
        // 123-4567.
        await Expect(page.Locator("#phone")).ToHaveValueAsync("123-4567");
        await page.ClickAsync("#phone-set");
        // #phone-set logs the value it read, 123-4567, then writes 555-1234.
        await Logged(page, "phone 123-4567");
        await Expect(page.Locator("#phone")).ToHaveValueAsync("555-1234");
        // The span after the password input toggles its type between password and text.
        await page.ClickAsync("#pw ~ span");
        await Expect(page.Locator("#pw")).ToHaveAttributeAsync("type", "text");
        await page.ClickAsync("#pw ~ span");
        await Expect(page.Locator("#pw")).ToHaveAttributeAsync("type", "password");
        NoErrors();
    }

    [Fact]
    public async Task RadiosReportAndSetTheirValues()
    {
        var page = await OpenFormsAsync();
        await page.ClickAsync("#r-s");
        await Logged(page, "radio S");
        // Clicking the label selects its option.
        await page.ClickAsync("label[for=o-pro]");
        await Logged(page, "option pro");
        await page.ClickAsync("#radio-set");
        await Logged(page, "values L basic");
        await Expect(page.Locator("#o-basic")).ToBeCheckedAsync();
        // Setting the values reports a change for L only; no "radio M" line may appear.
        Assert.DoesNotContain("radio M", await page.InnerTextAsync("#log"));
        await Logged(page, "radio L");
        NoErrors();
    }

    [Fact]
    public async Task InputTagAddsGetsAndClearsTags()
    {
        var page = await OpenFormsAsync();
        // The input starts with the single tag gray.
        await Expect(page.Locator("tags tag")).ToHaveTextAsync(["gray"]);
        await page.ClickAsync("#tags-add");
        await Logged(page, "tags gray,red,green");
        await Expect(page.Locator("#tag-values")).ToHaveTextAsync("gray,red,green");
        // The x inside a tag removes it.
        await page.ClickAsync("tags tag[value=red] x");
        await Logged(page, "removed red");
        // Refused: off the pattern, a duplicate, past MaxTags.
        await page.Locator("tags .tagify__input").PressSequentiallyAsync("Bad1,gray,go,blue,");
        // Only go is added: after red's removal gray and green remain, go makes three, and blue is
        // refused as past MaxTags.
        await Logged(page, "added go");
        await page.ClickAsync("#tags-get");
        await Logged(page, "got gray,green,go");
        Assert.DoesNotContain("added Bad1", await page.InnerTextAsync("#log"));
        await page.ClickAsync("#tags-clear");
        await Expect(page.Locator("tags tag")).ToHaveCountAsync(0);
        // Clearing logs "tags " with an empty list, which the regex checks at the end of the log.
        await Expect(page.Locator("#log")).ToHaveTextAsync(new System.Text.RegularExpressions.Regex("tags $"));
        await page.ClickAsync("#tags-get");
        // Reading after the clear gives an empty list.
        await Expect(page.Locator("#log")).ToHaveTextAsync(new System.Text.RegularExpressions.Regex("got $"));
        NoErrors();
    }

    [Fact]
    public async Task LabelAndValidationMessages()
    {
        var page = await OpenFormsAsync();
        await Expect(page.Locator("label.required[for=name]")).ToHaveTextAsync("Name label");
        await Expect(page.Locator("#errors .invalid-feedback")).ToHaveCountAsync(1);
        // A single feedback block holds both Name messages, required before too short.
        await Expect(page.Locator("#errors [data-field=Name]")).ToHaveTextAsync(["Name is required", "Name is too short"]);
        NoErrors();
    }

    [Fact]
    public async Task SearchDebouncesAndClears()
    {
        var page = await OpenFormsAsync();
        var search = page.Locator("input[placeholder=Search]");
        await search.PressSequentiallyAsync("ab");
        await Logged(page, "search ab");
        await search.PressAsync("ArrowLeft");
        await page.WaitForTimeoutAsync(400);
        // ArrowLeft changes no text, so after 400 ms the log must still hold one "search ab": only
        // value changes start a search.
        Assert.Single((await page.InnerTextAsync("#log")).Split('\n'), l => l == "search ab");
        // The span after the search input clears it and logs a search with the empty value.
        await page.ClickAsync("input[placeholder=Search] + span");
        await Expect(page.Locator("#log")).ToHaveTextAsync(new System.Text.RegularExpressions.Regex("search $"));
        await Expect(search).ToHaveValueAsync("");
        await search.PressSequentiallyAsync("c");
        // #search-clear empties the input from outside the component.
        await page.ClickAsync("#search-clear");
        await Expect(search).ToHaveValueAsync("");
        NoErrors();
    }

    [Fact]
    public async Task Select2SelectsSetsAndReads()
    {
        var page = await OpenFormsAsync();
        await page.ClickAsync("#city + .select2");
        // The city options are grouped by country, in the order Portugal, France.
        await Expect(page.Locator(".select2-results__group")).ToHaveTextAsync(["Portugal", "France"]);
        await page.ClickAsync(".select2-results__option:text-is('Porto')");
        await Logged(page, "select Porto");
        await Logged(page, "change Porto");
        // The selection's clear button unselects Porto.
        await page.ClickAsync("#city + .select2 .select2-selection__clear");
        await Logged(page, "unselect Porto");
        await page.ClickAsync("#fruit + .select2");
        // Fruit options are rendered with a bold element, which the click targets.
        await page.ClickAsync(".select2-results__option b:text-is('apple')");
        await Logged(page, "selected apple");
        await Logged(page, "fruits apple");
        await page.ClickAsync("#select-set");
        // #select-set sets Porto and pear, plum, then logs what it reads back.
        await Logged(page, "got Porto pear,plum");
        await Expect(page.Locator("#city + .select2 .select2-selection__rendered")).ToContainTextAsync("Porto");
        // Removing the first chip unselects pear.
        await page.ClickAsync("#fruit + .select2 .select2-selection__choice__remove >> nth=0");
        await Logged(page, "unselected pear");
        NoErrors();
    }

    [Fact]
    public async Task TooltipsPopoversAndLinks()
    {
        var page = await OpenFormsAsync();
        // Hover is simulated by dispatching mouseover; the second span's popover renders HTML,
        // hence the b element.
        await page.DispatchEventAsync("#tips > span >> nth=0", "mouseover");
        await Expect(page.Locator(".tooltip")).ToHaveTextAsync("Plain tip");
        await page.DispatchEventAsync("#tips > span >> nth=1", "mouseover");
        await Expect(page.Locator(".popover b")).ToHaveTextAsync("Bold");
        await Expect(page.Locator(".popover-header")).ToHaveTextAsync("Title");
        // A link without href still raises its handler.
        await page.ClickAsync("#links a:text-is('None')");
        await Logged(page, "no href");
        await page.ClickAsync("#links a:text-is('Here')");
        await Logged(page, "link");
        // The Here link moves to a fragment on the same page.
        Assert.EndsWith("/forms#here", page.Url);
        // The Blank link opens a new page in the same browser context, which must load the app.
        var popup = await page.Context.RunAndWaitForPageAsync(() => page.ClickAsync("#links a:text-is('Blank')"));
        await popup.WaitForSelectorAsync("#smoke");
        NoErrors();
    }

    [Fact]
    public async Task LanguageButtonStoresTheCultureTheAppStartsIn()
    {
        var page = await OpenFormsAsync();
        await Expect(page.Locator("#lang [data-kt-element=current-lang-name]")).ToHaveTextAsync("English");
        // A naturalWidth above 0 shows the flag image loaded.
        await page.WaitForFunctionAsync("() => document.querySelector('#lang img').naturalWidth > 0");
        await page.ClickAsync("#lang");
        await page.ClickAsync("[data-kt-lang=Français]");
        await page.WaitForSelectorAsync("#smoke");
        // Picking a language lands on the root URL, so appending "forms" reopens /forms, where the
        // button must now start in Français.
        await page.GotoAsync(page.Url + "forms");
        await page.WaitForSelectorAsync("#lang");
        await Expect(page.Locator("#lang [data-kt-element=current-lang-name]")).ToHaveTextAsync("Français");
        NoErrors();
    }
}
