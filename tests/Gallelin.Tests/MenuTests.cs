/*
 * bunit tests of FilterMenu. The first checks that the show event hands a stored filter to its
 * Select2 through setvalue. It then checks that a hide with no apply restores that filter and
 * raises OnCancel once. The second checks that Visible false renders the dropdown hidden.
 */
using Gallelin.Components.Forms;
using Gallelin.Components.Menu;

namespace Gallelin.Tests;

public class MenuTests : GallelinTest
{
    [Fact]
    public async Task FilterMenuHandsItsFiltersToSelect2AndRestoresThemOnCancel()
    {
        var cancelled = 0;
        var cut = Render<FilterMenu>(p => p
            .Add(x => x.OnCancel, _ => cancelled++)
            .Add(x => x.Body, b =>
            {
                b.OpenComponent<Select2<string>>(0);
                b.AddComponentParameter(1, "FilterName", "city");
                b.AddComponentParameter(2, "Datasource", new[] { "Rome", "Oslo" });
                b.CloseComponent();
            }));
        var menu = cut.Instance;
        // The filter is set directly so that show has a value to push to the script.
        menu.Filters["city"] = "Rome";

        await cut.InvokeAsync(() => menu.OnEventFired("kt.menu.dropdown.show"));
        var set = JSInterop.VerifyInvoke("EpsSelect2Component.setvalue");
        Assert.Equal(new[] { "Rome" }, set.Arguments[1]);

        // Changed after show and then hidden with no apply, so it counts as a cancel and the value
        // held at show, Rome, returns.
        menu.Filters["city"] = "Oslo";
        await cut.InvokeAsync(() => menu.OnEventFired("kt.menu.dropdown.hide"));
        await cut.InvokeAsync(() => menu.OnEventFired("kt.menu.dropdown.hidden"));
        Assert.Equal("Rome", menu.Filters["city"]);
        Assert.Equal(1, cancelled);
    }

    [Fact]
    public void HiddenFilterMenuRendersHidden()
    {
        var cut = Render<FilterMenu>(p => p.Add(x => x.Visible, false));
        Assert.Contains("d-none", cut.Find(".menu-sub-dropdown").ClassName);
    }
}
