/*
 * Drives the /core page in a browser. The first test works the base component actions (hide, show,
 * focus, block and unblock) and checks the heights computed from dependencies. The second checks
 * services answering in the page: a CSS value read, the session timer text, a JS call retried
 * until its function exists, and a query string update. Both end by requiring the Errors list to
 * be empty.
 */
using Microsoft.Playwright;

namespace Gallelin.Tests;

public class CoreBrowserTests(BrowserFixture fixture) : BrowserTest(fixture)
{
    [Fact]
    public async Task ComponentsHideShowFocusBlockAndFitTheirDependencies()
    {
        var page = await OpenAsync("/core");
        await page.ClickAsync("#hide");
        await page.WaitForSelectorAsync("#core-button", new() { State = WaitForSelectorState.Hidden });
        await page.ClickAsync("#show");
        await page.WaitForSelectorAsync("#core-button", new() { State = WaitForSelectorState.Visible });
        await page.ClickAsync("#focus");
        await page.WaitForFunctionAsync("() => document.activeElement.id === 'core-button'");
        // The button blurs itself after a click.
        await page.ClickAsync("#core-button");
        await page.WaitForFunctionAsync("() => document.activeElement.id !== 'core-button'");
        await page.ClickAsync("#block");
        await page.WaitForSelectorAsync("#core-box > .blockui-overlay");
        // Beyond the overlay being present, the page-side isBlocked call must report the box as
        // blocked.
        Assert.True(await page.EvaluateAsync<bool>("() => EpsBlockUIComponent.isBlocked('core-box')"));
        await page.ClickAsync("#unblock");
        await page.WaitForSelectorAsync("#core-box > .blockui-overlay", new() { State = WaitForSelectorState.Detached });
        // Measured after the first render, which brings the dependency in with them.
        await page.WaitForFunctionAsync("() => document.getElementById('core-box').getAttribute('style').trim() === 'height: calc(100vh - 120px);'");
        // core-div keeps its own "color: red;" ahead of the appended height, which subtracts 100px
        // where core-box subtracts 120px.
        await page.WaitForFunctionAsync("() => document.getElementById('core-div').getAttribute('style') === 'color: red; height: calc(100vh - 100px);'");
        Assert.True(Errors.Count == 0, string.Join("\n", Errors));
    }

    [Fact]
    public async Task ServicesAnswerInThePage()
    {
        var page = await OpenAsync("/core");
        await page.WaitForFunctionAsync("() => document.getElementById('css').textContent === '#0d6efd'");
        // The timer text shows minutes and seconds left, so shortly after load it matches 29:5
        // followed by one digit.
        await page.WaitForFunctionAsync("() => /^29:5\\d$/.test(document.getElementById('timer').textContent)");
        // The call is made before the function exists and retried until it does.
        await page.ClickAsync("#late");
        // The pause lets several attempts fail before the function is defined.
        await page.WaitForTimeoutAsync(300);
        await page.EvaluateAsync("() => window.coreLate = () => 'late ok'");
        await page.WaitForFunctionAsync("() => document.getElementById('late-result').textContent === 'late ok'");
        await page.ClickAsync("#tab");
        await page.WaitForFunctionAsync("() => document.getElementById('url-tab').textContent === 'two'");
        // The tab change is written into the URL as the query ?tab=two.
        Assert.EndsWith("/core?tab=two", page.Url);
        Assert.True(Errors.Count == 0, string.Join("\n", Errors));
    }
}
