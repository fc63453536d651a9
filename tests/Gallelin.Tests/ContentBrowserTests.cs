// The content components on the test host's /content and /tabs pages, with the real scripts.
using Microsoft.Playwright;

namespace Gallelin.Tests;

public class ContentBrowserTests(BrowserFixture f) : BrowserTest(f)
{
    /// <summary>
    /// Polls a JS predicate in the page until it is truthy; the 5000 ms timeout makes a test fail
    /// soon when a component never reaches the expected state.
    /// </summary>
    static Task Until(IPage page, string js) => page.WaitForFunctionAsync(js, null, new() { Timeout = 5000 });

    [Fact]
    public async Task SpanAndDivRaiseOnClickAndTheDivIsBlurred()
    {
        var page = await OpenAsync("/content");
        await page.ClickAsync("#span");
        // The span's text is expected to carry "(1)" once the first click has reached its handler.
        await Until(page, "() => document.querySelector('#span').textContent.includes('(1)')");
        await page.ClickAsync("#div");
        await Until(page, "() => document.querySelector('#div').textContent.includes('clicked 1')");
        // After its click the div must not keep focus, which is the blurring this test checks.
        Assert.False(await page.EvaluateAsync<bool>("() => document.activeElement?.id === 'div'"));
        Assert.True(Errors.Count == 0, string.Join("\n", Errors));
    }

    [Fact]
    public async Task ImgNavigatesOrOpensABlankWindow()
    {
        var page = await OpenAsync("/content");
        // The image with alt "blank" opens a separate window, and that window loads the same
        // /content page.
        var popup = await page.RunAndWaitForPopupAsync(() => page.ClickAsync("img[alt=blank]"));
        Assert.EndsWith("/content", popup.Url);
        // The other image navigates in the same page; waiting for #tabs shows that /tabs has
        // rendered.
        await page.ClickAsync("img[alt='to tabs']");
        await page.WaitForSelectorAsync("#tabs");
        Assert.True(Errors.Count == 0, string.Join("\n", Errors));
    }

    [Fact]
    public async Task AccordionOpensOneItemAndClosesTheOthersButAHeaderlessOne()
    {
        var page = await OpenAsync("/content");
        // One click on the first header leaves item1 closed, so item1 starts open; waiting for
        // "collapsing" to clear keeps the next click from landing mid-transition.
        await page.ClickAsync("#accordion .accordion-header >> nth=0");
        await Until(page, "() => !document.querySelector('#item1').classList.contains('show') && !document.querySelector('#item1').classList.contains('collapsing')");
        await page.ClickAsync("#accordion .accordion-header >> nth=0");
        // Reopening item1 must close item2, while item3, which has no header, stays visible with a
        // height above zero.
        await Until(page, "() => document.querySelector('#item1.show') && !document.querySelector('#item2').classList.contains('show') && !document.querySelector('#accordion .collapsing') && document.querySelector('#item3').offsetHeight > 0");
        Assert.True(Errors.Count == 0, string.Join("\n", Errors));
    }

    [Fact]
    public async Task AsyncLoadingContainerHidesLoadingAndShowsContentOnce()
    {
        var page = await OpenAsync("/content");
        // Once #loaded-content exists the loading overlay must already be hidden, and the text
        // must read "Loaded 1/1", the state expected after the content is shown a single time.
        await page.WaitForSelectorAsync("#loaded-content");
        Assert.Equal("Loaded 1/1", await page.InnerTextAsync("#loaded-content"));
        Assert.False(await page.IsVisibleAsync(".overlay"));
        Assert.True(Errors.Count == 0, string.Join("\n", Errors));
    }

    [Fact]
    public async Task VerticalScrollerScrollsToBottomAndTop()
    {
        var page = await OpenAsync("/content");
        await page.ClickAsync("#to-bottom");
        // The bottom counts as reached when scrollTop plus clientHeight comes within 1px of
        // scrollHeight; the slack covers fractional positions, e.g. 899.5 + 100 = 999.5 passes
        // against 1000 - 1.
        await Until(page, "() => { const s = document.querySelector('#scroller'); return s.scrollTop > 0 && s.scrollTop + s.clientHeight >= s.scrollHeight - 1; }");
        await page.ClickAsync("#to-top");
        await Until(page, "() => document.querySelector('#scroller').scrollTop === 0");
        Assert.True(Errors.Count == 0, string.Join("\n", Errors));
    }

    [Fact]
    public async Task StepperMarksStepsFromItsCurrentStep()
    {
        var page = await OpenAsync("/content");
        // Maps each nav and step element to the first of pending, current or completed found in
        // its class list and joins them, so one string shows all six states.
        const string states = "() => ['nav1','nav2','nav3','step1','step2','step3'].map(id => ['pending','current','completed'].find(c => document.getElementById(id).classList.contains(c))).join()";
        Assert.Equal("current,pending,pending,current,pending,pending", await page.EvaluateAsync<string>(states));
        await page.ClickAsync("#next");
        await Until(page, "() => document.querySelector('#nav2.current')");
        // After Next, the first step becomes completed and the second current, in both the nav and
        // the step list.
        Assert.Equal("completed,current,pending,completed,current,pending", await page.EvaluateAsync<string>(states));
        Assert.True(Errors.Count == 0, string.Join("\n", Errors));
    }

    [Fact]
    public async Task AnchorNavigationScrollsToTheFragmentAndScrolltopBackToTheTop()
    {
        var page = await OpenAsync("/content#anchor-target");
        // Opening with a fragment must scroll past 1000px and leave the target's top inside the
        // viewport.
        await Until(page, "() => { const top = document.getElementById('anchor-target').getBoundingClientRect().top; return scrollY > 1000 && top >= 0 && top < innerHeight; }");
        await page.ClickAsync("#kt_scrolltop");
        await Until(page, "() => scrollY === 0");
        Assert.True(Errors.Count == 0, string.Join("\n", Errors));
    }

    [Fact]
    public async Task TabsRaiseEventsAndFollowTheUrlFragment()
    {
        var page = await OpenAsync("/tabs");
        // The window is scrolled to 250 first so that the later wait can show the tab click left
        // the scroll position alone.
        await page.EvaluateAsync("() => window.scrollTo(0, 250)");
        await page.ClickAsync("#tab2 a");
        // The shown event's log line names both the new pane and the one it replaced.
        await Until(page, "() => document.querySelector('#log').textContent.includes('shown pane2 after pane1')");
        Assert.Contains("item two shown", await page.InnerTextAsync("#log"));
        Assert.True(await page.IsVisibleAsync("#pane2"));
        Assert.EndsWith("/tabs#pane2", page.Url);
        // onBeforeNavigateToTab keeps the page where it was clicked.
        await Until(page, "() => window.scrollY === 250");

        // Tab changes go into the browser history: after moving to #pane3, going back restores
        // pane2 as active and shown.
        await page.ClickAsync("#tab3 a");
        await Until(page, "() => location.hash === '#pane3'");
        await page.GoBackAsync();
        await Until(page, "() => document.querySelector('#pane2.active.show')");

        // Opening /tabs with #pane3 in the URL activates that pane on start and leaves pane1
        // inactive.
        var direct = await OpenAsync("/tabs#pane3");
        await Until(direct, "() => document.querySelector('#pane3.active.show') && !document.querySelector('#pane1.active')");
        Assert.True(Errors.Count == 0, string.Join("\n", Errors));
    }
}
