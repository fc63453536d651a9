/*
 * bunit markup tests for the content components: typography, badge, bullet, separator, notice,
 * progress bar, scrolltop, async loading container, card, div and logger. Most render one
 * component with parameters and compare its classes or attributes to the expected strings. A
 * shared helper checks that each typography component renders its own element with the common
 * class, tooltip and aria-label attributes.
 */
using AngleSharp.Dom;
using Microsoft.AspNetCore.Components;
using Gallelin.Components;
using Badge = Gallelin.Components.Badges.Badge;
using Gallelin.Components.Containers;
using Gallelin.Components.Forms;
using Gallelin.Components.Models;
using Gallelin.Components.Navigation;
using Gallelin.Components.Typography;
using Gallelin.Enums;

namespace Gallelin.Tests;

// The content components' markup; their scripts are driven in ContentBrowserTests.
public class TypographyTests : GallelinTest
{
    /// <summary>
    /// Renders T with Id t, one colour enum, a tooltip and, if asked, an aria label, then checks
    /// the common mapping. TextColor.Primary becomes text-primary, and the tooltip becomes
    /// data-bs-toggle=tooltip plus a title. It returns the element for further checks.
    /// </summary>
    IElement Text<T>(string element, bool aria = true) where T : KTComponent
    {
        var cut = Render(b =>
        {
            b.OpenComponent<T>(0);
            b.AddAttribute(1, "Id", "t"); b.AddAttribute(2, "Classes", new Enum[] { TextColor.Primary }); b.AddAttribute(3, "Tooltip", "tip");
            // Skipped when aria is false, which the U case uses, so no aria-label is checked
            // there.
            if (aria) b.AddAttribute(4, "AriaLabel", "label");
            b.AddAttribute(5, "ChildContent", (RenderFragment)(c => c.AddContent(6, "Hello")));
            b.CloseComponent();
        });
        var el = cut.Find($"{element}#t");
        Assert.Equal(("Hello", "text-primary", "tooltip", "tip"), (el.TextContent, el.ClassName, el.GetAttribute("data-bs-toggle"), el.GetAttribute("title")));
        if (aria) Assert.Equal("label", el.GetAttribute("aria-label"));
        return el;
    }

    [Fact]
    public void TypographyRendersItsElementWithClassesTooltipAndAriaLabel()
    {
        // Each component is paired with the tag it must render, e.g. Paragraph as p.
        Text<H1>("h1"); Text<H2>("h2"); Text<H3>("h3"); Text<H4>("h4"); Text<H5>("h5"); Text<H6>("h6");
        Text<Paragraph>("p"); Text<Strong>("strong"); Text<Span>("span"); Text<U>("u", aria: false);
    }

    [Fact]
    public void BadgeBulletSeparatorNoticeProgressBarAndScrolltopCarryTheirClasses()
    {
        // Trim allows spare spaces around the joined class string.
        Assert.Equal("badge badge-success badge-square", Render<Badge>(p => p.Add(x => x.Text, "New")
            .Add(x => x.Color, BadgeColor.Success).Add(x => x.Scheme, BadgeScheme.Square)).Find("span").ClassName.Trim());
        Assert.Equal("bullet bullet-dot bg-primary", Render<Bullet>(p => p.Add(x => x.BulletStyle, BulletStyle.Dot)
            .Add(x => x.Color, BackgroundColor.Primary)).Find("span").ClassName.Trim());
        var separator = Render<Separator>(p => p.Add(x => x.LineStyle, SeparatorLineStyle.Dashed).AddChildContent("or")).Find("div");
        // Dashed style gives separator-dashed, the border colour class comes along, and child
        // content adds separator-content, in this order.
        Assert.Equal(["separator", "separator-dashed", "border-gray-200", "separator-content"], separator.ClassList);
        var notice = Render<Notice>(p => p.Add(x => x.Icon, "information").AddChildContent("Note")).Find("div.notice");
        // The icon name becomes a ki- class, sized fs-2tx.
        Assert.NotNull(notice.QuerySelector("i.ki-information.fs-2tx"));
        // BorderStyle and enums of several other types passed in Classes all map to classes;
        // Subset allows extra classes.
        var styled = Render<Notice>(p => p.Add(x => x.BorderStyle, BorderStyle.BottomDotted).Add(x => x.Classes, new Enum[] { BorderStyle.EndDashed,
            BorderStyle.BottomDashed, BorderStyle.EndDotted, FormCheckColor.Success, FormCheckSize.Small, BackgroundImageSize.MdContain, Cursor.Help })).Find("div.notice");
        Assert.Subset(styled.ClassList.ToHashSet(), new HashSet<string> { "border-bottom-dotted", "border-end-dashed", "border-bottom-dashed",
            "border-end-dotted", "form-check-success", "form-check-sm", "bgi-size-md-contain", "cursor-help" });
        // 42.4 renders as 42%, with the fraction dropped.
        Assert.Equal("width: 42%", Render<ProgressBar>(p => p.Add(x => x.Percentage, 42.4)).Find(".progress-bar").GetAttribute("style"));
        Assert.NotNull(Render<Scrolltop>().Find("#kt_scrolltop[data-kt-scrolltop=true] i.ki-arrow-up"));
    }

    [Fact]
    public void AsyncLoadingContainerRaisesOnLoadingOnTheRenderersContext()
    {
        // The parent that handles OnLoading renders again, which only the renderer's context allows.
        var parent = Render<Div>();
        // With a zero delay and OnLoading bound to the parent, the child content appears once
        // loading ends, so the test waits for it.
        var cut = Render<AsyncLoadingContainer>(p => p.Add(x => x.Id, "async").Add(x => x.LoadingDelay, 0)
            .Add(x => x.OnLoading, EventCallback.Factory.Create(parent.Instance, () => { })).AddChildContent("<p>Loaded</p>"));
        cut.WaitForAssertion(() => Assert.Equal("Loaded", cut.Find("#async p").TextContent));
    }

    [Fact]
    public void CardAddsAClassPerFlagAndHoldsItsParts()
    {
        // Each flag adds its class in order, and Stretch _50 becomes card-stretch-50.
        var cut = Render<Card>(p => p.Add(x => x.FlushBorders, true).Add(x => x.DashedStyle, true).Add(x => x.Stretch, CardStretch._50)
            .AddChildContent<CardHeader>(h => h.AddChildContent<CardTitle>(t => t.AddChildContent("Title"))));
        Assert.Equal(["card", "card-flush", "card-dashed", "card-stretch-50"], cut.Find("div").ClassList);
        Assert.Equal("Title", cut.Find(".card > .card-header > .card-title").TextContent);
        // With no flags only the base card class remains.
        Assert.Equal("card", Render<Card>().Find("div").ClassName.Trim());
    }

    [Fact]
    public void DivRendersItsAttributesAndMenuDataAttributes()
    {
        var div = Render<Div>(p => p.Add(x => x.Id, "d").Add(x => x.Role, "button").Add(x => x.AriaLabel, "Open")
            .Add(x => x.DataKTMenuTrigger, MenuTriggerKind.Click).Add(x => x.DataKTMenuDismiss, true)
            .Add(x => x.DataKTMenuAttach, "parent").Add(x => x.DataKTMenuPlacement, MenuPlacementKind.BottomEnd)).Find("div#d");
        // Enum values render in lower case with dashes, e.g. BottomEnd as bottom-end, and true as
        // "true".
        Assert.Equal(("button", "Open", "click", "true", "parent", "bottom-end"), (div.GetAttribute("role"), div.GetAttribute("aria-label"),
            div.GetAttribute("data-kt-menu-trigger"), div.GetAttribute("data-kt-menu-dismiss"), div.GetAttribute("data-kt-menu-attach"),
            div.GetAttribute("data-kt-menu-placement")));
    }

    [Fact]
    public void LoggerListsItemsUnderItsTitleAndButton()
    {
        var cut = Render<Logger>(p => p.Add(x => x.Title, "Activity").Add(x => x.ShowButton, true).Add(x => x.ButtonText, "Export")
            .Add(x => x.Items, [new LoggerItem { BadgeText = "OK", BadgeColor = BadgeColor.SuccessLight, Message = "Saved", Date = new DateTime(2024, 5, 1) }]));
        Assert.Equal("Activity", cut.Find(".card-header .card-title h2").TextContent);
        Assert.Contains("Export", cut.Find(".card-toolbar button").TextContent);
        var cells = cut.FindAll(".card-body tbody tr td");
        Assert.Equal("OK", cells[0].QuerySelector("span.badge.badge-light-success.badge-square")!.TextContent);
        Assert.Equal("Saved", cells[1].TextContent);
        // The date cell matches DateTime.ToString under the current culture.
        Assert.Equal(new DateTime(2024, 5, 1).ToString(), cells[2].TextContent);
        // With no title or button the card header is not rendered.
        Assert.Empty(Render<Logger>().FindAll(".card-header"));
    }
}
