/*
 * Component-level tests run against the test context's JSInterop: service registration by
 * AddGallelin and AddGallelinServer, theme icon, SVG and asset markup, Visible overridden by Show
 * and Hide across many components, dependency height measurement, the key-value state, the
 * navigation state service, the session timer's tick sequence and retried JS calls. TestState
 * gives the registration test an app state service to resolve and lets the listener test raise
 * HasChanged.
 */
using System.Collections.Concurrent;
using Gallelin.Components;
using Gallelin.Components.Containers;
using Gallelin.Components.Forms.Table;
using Gallelin.Components.Typography;
using Gallelin.Norrotor;
using Gallelin.Norrotor.Libs;
using Gallelin.Services;
using Gallelin.Services.Interfaces;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.JSInterop;

namespace Gallelin.Tests;

// An app's state service, which AddGallelin (called from this assembly) must register.
public class TestState(NavigationManager navigation) : BaseStateService(navigation)
{
    /// <summary>
    /// Makes InvokeChanges callable from a test, passing the tag on to HasChanged listeners.
    /// </summary>
    public void Change(string tag) => InvokeChanges(tag);
}

public class CoreTests : GallelinTest
{
    [Fact]
    public void AddGallelinRegistersTheServicesAndTheAppsStateService()
    {
        // Every one of these interfaces must resolve from the test's services.
        foreach (var type in new[] { typeof(IKTJSRuntime), typeof(IToastService), typeof(ISweetAlertService),
            typeof(IKTUtils), typeof(IKTBlockUI), typeof(IKTTheme), typeof(IBootstrapBase), typeof(IKTState) })
            Assert.NotNull(Services.GetService(type));
        Assert.IsType<SessionTimer>(Services.GetRequiredService<ITimerService>());
        // Two resolutions return the same instance, so within this provider the state service is
        // not transient.
        Assert.Same(Services.GetRequiredService<TestState>(), Services.GetRequiredService<TestState>());

        // A bare ServiceCollection holding only the server registration resolves no IKTJSRuntime.
        var server = new ServiceCollection().AddGallelinServer().BuildServiceProvider();
        Assert.Null(server.GetService<IKTJSRuntime>());
        // Without a JS runtime the start-up steps set nothing and don't fail.
        server.GetRequiredService<IBootstrapBase>().init(server.GetRequiredService<IKTTheme>());
    }

    [Fact]
    public void ThemeBuildsIconsAssetPathsAndStartUpAttributes()
    {
        var theme = Services.GetRequiredService<IKTTheme>();
        // GetIcon wraps the name in a ki-duotone element with the extra class and, for "eye",
        // three path spans.
        Assert.Equal("<i class=\"ki-duotone ki-eye fs-2\"><span class=\"path1\"></span><span class=\"path2\"></span><span class=\"path3\"></span></i>",
            theme.GetIcon("eye", "fs-2"));
        Assert.StartsWith("<span class=\"svg-icon\"><svg", theme.GetSvgIcon("duotune/general/gen060.svg", "svg-icon"));
        // A bare file name resolves as well as a full duotune path; both start with the svg-icon
        // span and an inline svg.
        Assert.StartsWith("<span class=\"svg-icon\"><svg", theme.GetSvgIcon("gen040.svg", "svg-icon"));
        // Asset paths are prefixed with the library's static content root,
        // _content/Gallelin/assets/.
        Assert.Equal("_content/Gallelin/assets/media/logos/default.svg", theme.GetAssetPath("media/logos/default.svg"));

        Services.GetRequiredService<IBootstrapBase>().init(theme);
        // Each setAttribute call is turned into name=value in call order, so init must set exactly
        // the light theme and then ltr direction.
        var set = JSInterop.Invocations["document.documentElement.setAttribute"].Select(i => $"{i.Arguments[0]}={i.Arguments[1]}");
        Assert.Equal(["data-bs-theme=light", "direction=ltr"], set);
    }

    [Fact]
    public async Task VisibleIsOverriddenByShowAndHide()
    {
        // Every component here is rendered with Visible false, so each starts with d-none.
        await HidesAndShows(Render<H1>(p => p.Add(x => x.Visible, false).AddChildContent("Title")), "h1");
        // Components that build their attributes in code, and the Logger's card.
        await HidesAndShows(Render<Img>(p => p.Add(x => x.Visible, false)), "img");
        await HidesAndShows(Render<VerticalScroller>(p => p.Add(x => x.Visible, false)), "div");
        await HidesAndShows(Render<Logger>(p => p.Add(x => x.Visible, false)), ".card");
        await HidesAndShows(Render<Table>(p => p.Add(x => x.Visible, false)), "table");
        await HidesAndShows(Render<THead>(p => p.Add(x => x.Visible, false)), "thead");
        await HidesAndShows(Render<TBody>(p => p.Add(x => x.Visible, false)), "tbody");
        await HidesAndShows(Render<Tr>(p => p.Add(x => x.Visible, false)), "tr");
        await HidesAndShows(Render<Th>(p => p.Add(x => x.Visible, false)), "th");
        await HidesAndShows(Render<Td>(p => p.Add(x => x.Visible, false)), "td");
    }

    [Fact]
    public void DependenciesAreMeasuredAgainOnceTheFirstRenderBringsThemIn()
    {
        // The measurement before the first render finds no dependency in the page.
        var calls = 0;
        // Only calls after the first are answered with 100; with the 10px extra offset the height
        // becomes 100vh less 110px (100 + 10).
        JSInterop.Setup<double>("ZalvatiaHtmlElementComponent.getOuterHeight", _ => ++calls > 1).SetResult(100);
        var cut = Render<Div>(p => p.Add(x => x.Style, "color: red;").Add(x => x.Dependencies, ["top"]).Add(x => x.DependenciesExtraOffset, 10));
        // WaitForAssertion is needed because the second measurement, and its re-render, come after
        // the first render.
        cut.WaitForAssertion(() => Assert.Equal("color: red; height: calc(100vh - 110px);", cut.Find("div").GetAttribute("style")));
    }

    /// <summary>
    /// Checks one component: rendered hidden it carries d-none, Show removes the class and Hide
    /// puts it back; both run through InvokeAsync on the renderer's dispatcher.
    /// </summary>
    static async Task HidesAndShows<T>(IRenderedComponent<T> cut, string selector) where T : KTComponent
    {
        Assert.Contains("d-none", cut.Find(selector).ClassName);
        await cut.InvokeAsync(cut.Instance.Show);
        // With no class left the element may have no class attribute, making ClassName null, hence
        // the empty fallback.
        Assert.DoesNotContain("d-none", cut.Find(selector).ClassName ?? "");
        await cut.InvokeAsync(cut.Instance.Hide);
        Assert.Contains("d-none", cut.Find(selector).ClassName);
    }

    [Fact]
    public void StateStoresReadsDefaultsAndDeletes()
    {
        var state = Services.GetRequiredService<IKTState>();
        state.Set("n", 1);
        // Setting a key again replaces its value, so reading "n" gives 2.
        state.Set("n", 2);
        Assert.Equal(2, state.Get<int>("n"));
        Assert.Equal("a", state.Get("s", "a"));
        // This returns "a", not "b", so the previous Get stored its default under "s"; the factory
        // runs only for a missing key, as "f" shows.
        Assert.Equal("a", state.Get("s", () => "b"));
        Assert.Equal(3, state.Get("f", () => 3));
        Assert.True(state.Delete("n"));
        Assert.False(state.Exists("n"));
        // Get without a default throws KeyNotFoundException for a missing or deleted key.
        Assert.Throws<KeyNotFoundException>(() => state.Get<int>("n"));
    }

    [Fact]
    public void StateServiceNavigatesReadsTheQueryAndTellsListeners()
    {
        var state = Services.GetRequiredService<TestState>();
        var nav = Services.GetRequiredService<NavigationManager>();
        state.NavigateTo("orders?tab=a%20b");
        // The query value is URL-decoded, %20 reading back as a space; a missing parameter gives
        // an empty string.
        Assert.Equal("a b", state.GetUrlParam("tab"));
        Assert.Equal("", state.GetUrlParam("none"));
        state.BrowsingHistory.AddRange(["home", "orders"]);
        // With the history ending in "orders", NavigateBack goes to the entry before it, "home".
        state.NavigateBack();
        Assert.EndsWith("/home", nav.Uri);
        object? seen = null;
        state.HasChanged += tag => seen = tag;
        state.Change("saved");
        Assert.Equal("saved", seen);
    }

    [Fact]
    public void SessionTimerTicksClearsStopsAndRestarts()
    {
        var timer = (SessionTimer)Services.GetRequiredService<ITimerService>();
        // A BlockingCollection lets ticks raised off the test thread be awaited with timeouts.
        var ticks = new BlockingCollection<TimeSpan>();
        timer.OnTimerChanged += ticks.Add;
        // The first tick, within 3 s, shows just under the 30 minutes left.
        Assert.True(ticks.TryTake(out var left, 3000) && left > TimeSpan.FromMinutes(29.9));
        timer.ClearSessionTimer();
        // ClearSessionTimer is followed at once by a tick that is still positive, then within 3 s
        // by one below zero, meaning the time has run out.
        Assert.True(ticks.TryTake(out left, 100) && left > TimeSpan.Zero);
        Assert.True(ticks.TryTake(out left, 3000) && left < TimeSpan.Zero);
        // No tick arrives for 1.5 s after running out, so the timer has stopped.
        Assert.False(ticks.TryTake(out _, 1500));
        timer.RestartTimer();
        // RestartTimer raises a tick at once carrying the full 30 minutes.
        Assert.True(ticks.TryTake(out left, 100) && left == TimeSpan.FromMinutes(30));
    }

    [Fact]
    public async Task AsyncCallsRetryUntilTheTimeoutThenRethrow()
    {
        var js = (KTJSRuntime)Services.GetRequiredService<IKTJSRuntime>();
        // With a 200 ms timeout and a call that always throws, InvokeAsync retries and then
        // rethrows; three invocations is the count this timeout produces.
        js.TimeoutMilliseconds = 200;
        JSInterop.Setup<string>("later").SetException(new JSException("not yet"));
        await Assert.ThrowsAsync<JSException>(() => js.InvokeAsync<string>("later"));
        Assert.Equal(3, JSInterop.Invocations["later"].Count);
    }
}
