using Gallelin.Components.Badges;
using Gallelin.Components.Typography;

namespace Gallelin.Tests;

public class TypographyTests : GallelinTest
{
    [Fact]
    public void H1RendersItsContent()
    {
        var cut = Render<H1>(p => p.Add(x => x.Id, "title").AddChildContent("Hello"));
        Assert.Equal("Hello", cut.Find("h1#title").TextContent);
    }

    [Fact]
    public void BadgeRendersText()
    {
        var cut = Render<Badge>(p => p.Add(x => x.Text, "New"));
        Assert.Contains("badge", cut.Find("span").ClassName);
    }
}
