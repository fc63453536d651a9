/*
 * bunit tests for form components, run on the shared GallelinTest services: a Select2 inside a
 * FilterMenu, a radio/check input, a search box and an edit input. Each test renders a component
 * and then drives it through a parameter, a script-style change payload or DOM events. It then
 * checks the markup, the menu's Filters dictionary or the JS interop calls that bunit recorded.
 */
using System.Text.Json;
using Gallelin.Components.Forms;
using Gallelin.Components.Containers;
using Gallelin.Components.Menu;
using Microsoft.AspNetCore.Components;

namespace Gallelin.Tests;

public class FormsTests : GallelinTest
{
    /// <summary>
    /// Key is the value Select2 reports, and Country is the field that GroupFieldName names for
    /// grouping.
    /// </summary>
    record City(int Key, string Value, string Country);
    /// <summary>
    /// Two cities share Portugal and one is in France, so choosing keys 1 and 3 spans two groups.
    /// </summary>
    static readonly City[] Cities = [new(1, "Lisbon", "Portugal"), new(2, "Porto", "Portugal"), new(3, "Paris", "France")];

    [Fact]
    public async Task Select2KeepsItsFilterMenuFilterAndSelectsItAgainOnShow()
    {
        var menu = Render<FilterMenu>(p => p.Add(x => x.Body, b =>
        {
            b.OpenComponent<Select2<City>>(0);
            b.AddAttribute(1, "Datasource", Cities);
            b.AddAttribute(2, "FilterName", "city");
            b.AddAttribute(3, "GroupFieldName", "Country");
            b.AddAttribute(4, "AllowMultiple", true);
            b.CloseComponent();
        }));
        var select = menu.FindComponent<Select2<City>>();
        // The chosen keys arrive as a JSON array of strings, the shape the script side sends.
        // InvokeAsync runs the call on the renderer's dispatcher.
        await select.InvokeAsync(() => select.Instance.OnChangeInvoke(JsonDocument.Parse("[\"1\",\"3\"]").RootElement));
        // With GroupFieldName set, the filter stored under FilterName is expected to be keyed by
        // group: keys 1 and 3 become Portugal=1 and France=3.
        var filter = Assert.IsType<Dictionary<string, string>>(menu.Instance.Filters["city"]);
        Assert.Equal("1", filter["Portugal"]);
        Assert.Equal("3", filter["France"]);

        // The show event must push the stored filter back to the script; the last setvalue call
        // carries the keys as its second argument.
        await menu.InvokeAsync(() => menu.Instance.OnEventFired("kt.menu.dropdown.show"));
        var set = JSInterop.Invocations["EpsSelect2Component.setvalue"].Last();
        Assert.Equal(["1", "3"], (string[])set.Arguments[1]!);
    }

    [Fact]
    public void InputRadioCheckFollowsItsCheckedParameter()
    {
        var cut = Render<InputRadioCheck>(p => p.Add(x => x.Id, "r"));
        Assert.False(cut.Find("input#r").HasAttribute("checked"));
        // Rendering again with false afterwards checks that the attribute is removed, not only
        // added once.
        cut.Render(p => p.Add(x => x.Checked, true));
        Assert.True(cut.Find("input#r").HasAttribute("checked"));
        cut.Render(p => p.Add(x => x.Checked, false));
        Assert.False(cut.Find("input#r").HasAttribute("checked"));
    }

    [Fact]
    public void SearchRaisesOnKeyUpOnTheRenderersContext()
    {
        // The parent that handles OnKeyUp renders again, which only the renderer's context allows.
        var seen = "";
        // The div shows seen; the callback is created with the parent as receiver, so after it
        // writes seen the parent renders again.
        var parent = Render<Div>(p => p.AddChildContent(b => b.AddContent(0, seen)));
        var cut = Render<Search>(p => p.Add(x => x.SearchDelay, 10)
            .Add(x => x.OnKeyUp, EventCallback.Factory.Create<string>(parent.Instance, v => seen = v)));
        // Input sets the value and KeyUp raises the handler; the callback lands after the search
        // delay, hence WaitForAssertion.
        cut.Find("input").Input("a");
        cut.Find("input").KeyUp("a");
        parent.WaitForAssertion(() => Assert.Equal("a", parent.Find("div").TextContent));
    }

    [Fact]
    public void InputEditTooltipHasItsText()
    {
        var cut = Render<InputEdit>(p => p.Add(x => x.Id, "e").Add(x => x.Tooltip, "Help"));
        Assert.Equal("Help", cut.Find("input#e").GetAttribute("title"));
    }
}
