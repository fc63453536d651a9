/*
 * Browser tests for the /alerts page: each clicks a page button, waits for the toastr or
 * sweetalert2 markup it should raise, checks its texts and ends by asserting that no console error
 * or uncaught exception was collected.
 */
using Microsoft.Playwright;

namespace Gallelin.Tests;

public class AlertBrowserTests(BrowserFixture fixture) : BrowserTest(fixture)
{
    [Fact]
    public async Task ToastServiceShowsAToastrToast()
    {
        var page = await OpenAsync("/alerts");
        await page.ClickAsync("#toast");
        await page.WaitForSelectorAsync(".toast-success");
        Assert.Equal("Invoice", await page.InnerTextAsync(".toast-success .toast-title"));
        Assert.Equal("Saved", await page.InnerTextAsync(".toast-success .toast-message"));
        Assert.True(Errors.Count == 0, string.Join("\n", Errors));
    }

    [Fact]
    public async Task AlertsShowTheirIconTextAndCaptions()
    {
        var page = await OpenAsync("/alerts");
        await page.ClickAsync("#alert-error");
        await page.WaitForSelectorAsync(".swal2-popup.swal2-icon-error");
        Assert.Equal("Invoice", await page.InnerTextAsync(".swal2-title"));
        Assert.Equal("Not saved", await page.InnerTextAsync(".swal2-html-container"));
        Assert.Equal("Ok", await page.InnerTextAsync(".swal2-confirm")); // GlobalResources default
        await page.ClickAsync(".swal2-confirm");
        // Waits until the container is gone from the DOM, so the next click opens a fresh popup
        // instead of the test reading the closing one.
        await page.WaitForSelectorAsync(".swal2-container", new() { State = WaitForSelectorState.Detached });
        // No caption given and no default: sweetalert2's own.
        await page.ClickAsync("#alert-success");
        await page.WaitForSelectorAsync(".swal2-popup.swal2-icon-success");
        Assert.Equal("OK", await page.InnerTextAsync(".swal2-confirm"));
        Assert.True(Errors.Count == 0, string.Join("\n", Errors));
    }

    [Fact]
    public async Task ConfirmationReturnsTheUsersChoice()
    {
        var page = await OpenAsync("/alerts");
        await page.ClickAsync("#confirm");
        // Cancel dismisses the dialog, so the page reports not confirmed and dismissed; Confirm
        // then gives the reverse.
        await page.ClickAsync(".swal2-cancel");
        // Expect retries until the text matches, which covers the time the answer takes to reach
        // the page.
        await Assertions.Expect(page.Locator("#answer")).ToHaveTextAsync("confirmed=False dismissed=True");
        await page.ClickAsync("#confirm");
        await page.ClickAsync(".swal2-confirm");
        await Assertions.Expect(page.Locator("#answer")).ToHaveTextAsync("confirmed=True dismissed=False");
        Assert.True(Errors.Count == 0, string.Join("\n", Errors));
    }

    [Fact]
    public async Task SweetAlertToastsTakePositionTimerAndProgressBar()
    {
        var page = await OpenAsync("/alerts");
        await page.ClickAsync("#swal-toast");
        // One selector checks position, toast mode and icon together: an info toast inside the
        // bottom-start container.
        await page.WaitForSelectorAsync(".swal2-container.swal2-bottom-start .swal2-toast.swal2-icon-info");
        Assert.Equal("Synced", await page.InnerTextAsync(".swal2-title"));
        // sweetalert2 only draws the progress bar for a toast with a timer and its progress bar
        // turned on.
        Assert.True(await page.IsVisibleAsync(".swal2-timer-progress-bar"));
        Assert.True(Errors.Count == 0, string.Join("\n", Errors));
    }
}
