using System.Text.Json;
using Gallelin.Components.Forms;
using Gallelin.Components.Menu;

namespace Gallelin.Tests;

public class FormsTests : GallelinTest
{
    record City(int Key, string Value, string Country);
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
        await select.InvokeAsync(() => select.Instance.OnChangeInvoke(JsonDocument.Parse("[\"1\",\"3\"]").RootElement));
        var filter = Assert.IsType<Dictionary<string, string>>(menu.Instance.Filters["city"]);
        Assert.Equal("1", filter["Portugal"]);
        Assert.Equal("3", filter["France"]);

        await menu.InvokeAsync(() => menu.Instance.OnEventFired("kt.menu.dropdown.show"));
        var set = JSInterop.Invocations["EpsSelect2Component.setvalue"].Last();
        Assert.Equal(["1", "3"], (string[])set.Arguments[1]!);
    }

    [Fact]
    public void InputEditTooltipHasItsText()
    {
        var cut = Render<InputEdit>(p => p.Add(x => x.Id, "e").Add(x => x.Tooltip, "Help"));
        Assert.Equal("Help", cut.Find("input#e").GetAttribute("title"));
    }
}
