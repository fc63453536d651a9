/*
 * bunit tests for the layout shells and the navbar user account. The theory renders each shell
 * type with the minimize cookie read stubbed to "on" and checks the order of body attribute calls.
 * The other test checks the initials labels and their replacement by an avatar.
 */
using Gallelin.Layout;
using Gallelin.Layout.Header.NavBar;

namespace Gallelin.Tests;

public class LayoutTests : GallelinTest
{
    [Theory]
    [InlineData(typeof(DarkHeaderApp), "dark-header")]
    [InlineData(typeof(LightHeaderApp), "light-header")]
    [InlineData(typeof(DarkSidebarApp), "dark-sidebar")]
    [InlineData(typeof(LightSidebarApp), "light-sidebar")]
    public void ShellsSetTheBodyAndRestoreTheMinimizeCookie(Type shell, string layout)
    {
        // The setup matches only a get for this key; any other cookie read falls back to the
        // loose-mode default.
        JSInterop.Setup<string>("ZalvatiaCookie.get", "data-kt-app-sidebar-minimize").SetResult("on");
        var cut = Render(b => { b.OpenComponent(0, shell); b.CloseComponent(); });
        Assert.NotNull(cut.Find("#kt_app_root > #kt_app_page"));
        var set = JSInterop.Invocations["document.body.setAttribute"].Select(i => $"{i.Arguments[0]}={i.Arguments[1]}").ToList();
        // Page loading is set first and minimize last, with the layout value anywhere in between.
        Assert.Equal("data-kt-app-page-loading=on", set[0]);
        Assert.Contains($"data-kt-app-layout={layout}", set);
        Assert.Equal("data-kt-app-sidebar-minimize=on", set[^1]);
        Assert.Equal("app-default", JSInterop.Invocations["document.body.classList.add"][0].Arguments[0]);
    }

    [Fact]
    public void UserAccountShowsInitialsInOnePairOfColoursOrTheAvatar()
    {
        var cut = Render<NavBarUserAccount>(p => p.Add(x => x.Name, "ada lovelace"));
        var labels = cut.FindAll(".symbol-label");
        Assert.Equal(["AL", "AL"], labels.Select(l => l.TextContent));
        // The backreference \1 requires both colours to match, e.g. bg-primary
        // text-inverse-primary.
        Assert.All(labels, l => Assert.Matches(@"bg-(\w+) text-inverse-\1$", l.ClassName));
        // Past the first two classes both labels carry the same colour classes, so one pair is
        // shared.
        Assert.Equal(labels[0].ClassList.Skip(2), labels[1].ClassList.Skip(2));

        cut = Render<NavBarUserAccount>(p => p.Add(x => x.Name, "ada lovelace").Add(x => x.Avatar, "me.png"));
        Assert.Equal(2, cut.FindAll("img[src='me.png']").Count);
        Assert.Empty(cut.FindAll(".symbol-label"));
    }
}
