/*
 * Shows a list of log entries inside a card built from nested render fragments. The header appears
 * only when there is a title or a button, while the body with a row per entry is always rendered.
 * Each fragment method adds one layer to the tree: the card holds the header and body, the header
 * holds the title and toolbar, and the body holds the table.
 */
using Gallelin.Components.Badges;
using Gallelin.Components.Containers;
using Gallelin.Components.Forms;
using Gallelin.Components.Models;
using Gallelin.Enums;
using Gallelin.Norrotor.Libs;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Gallelin.Components;

public class Logger : KTComponent
{

    [Parameter]
    public string? Title { get; set; }

    [Parameter] 
    public bool ShowButton { get; set; }

    [Parameter]
    public string? ButtonText { get; set; }

    [Inject]
    private IKTTheme KTTheme { get; set; } = null!;

    /// <summary>
    /// Each item becomes one table row with a badge cell, a message cell and a date cell.
    /// </summary>
    [Parameter]
    public List<LoggerItem> Items { get; set; } = new();

    /// <summary>
    /// The sequence numbers are fixed literals, distinct across all the fragment methods. Blazor
    /// diffs frames by these numbers, so they must stay constant and must not be computed.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<Card>(0);
        builder.AddComponentParameter(1, "Classes", new Enum[] { Padding.Top4, Margin.Bottom6, Margin.BottomXl9 });
        // The parameter step has put Display.None in Classes when Visible, Show or Hide hide the
        // Logger.
        builder.AddComponentParameter(38, "Visible", !Classes.Contains(Display.None));
        builder.AddAttribute(2, "ChildContent", new RenderFragment(BuildCardContent));
        builder.CloseComponent();
    }

    private void BuildCardContent(RenderTreeBuilder builder)
    {
        // Skipping the header entirely avoids an empty bordered strip when neither a title nor a
        // button is wanted.
        if (!string.IsNullOrEmpty(Title) || ShowButton)
        {
            builder.OpenComponent<CardHeader>(3);
            builder.AddComponentParameter(4, "Classes", new Enum[] { BorderThickness.B0 });
            builder.AddAttribute(5, "ChildContent", new RenderFragment(BuildHeaderContent));
            builder.CloseComponent();
        }

        // The body is rendered even when Items is empty, leaving an empty table.
        builder.OpenComponent<CardBody>(15);
        builder.AddComponentParameter(16, "Classes", new Enum[] { Padding.Y0 });
        builder.AddAttribute(17, "ChildContent", new RenderFragment(BuildBodyContent));
        builder.CloseComponent();
    }

    private void BuildHeaderContent(RenderTreeBuilder builder)
    {
        if (!string.IsNullOrEmpty(Title))
        {
            builder.OpenComponent<CardTitle>(6);
            builder.AddAttribute(7, "ChildContent", new RenderFragment(BuildTitleContent));
            builder.CloseComponent();
        }

        // The toolbar is rendered whenever the header is, even though the button inside it appears
        // only when ShowButton is true.
        builder.OpenComponent<CardToolbar>(10);
        builder.AddAttribute(11, "ChildContent", new RenderFragment(BuildToolbarContent));
        builder.CloseComponent();
    }

    private void BuildTitleContent(RenderTreeBuilder builder)
    {
        builder.OpenElement(8, "h2");
        builder.AddContent(9, Title);
        builder.CloseElement();
    }

    private void BuildToolbarContent(RenderTreeBuilder builder)
    {
        if (!ShowButton)
            return;

        builder.OpenComponent<Button>(12);
        // Both null and an empty ButtonText fall back to "DownloadReport".
        builder.AddComponentParameter(13, "Text", !string.IsNullOrEmpty(ButtonText) ? ButtonText : "DownloadReport");
        builder.AddComponentParameter(14, "Color", ButtonColor.PrimaryLight);
        builder.CloseComponent();
    }

    private void BuildBodyContent(RenderTreeBuilder builder)
    {
        builder.OpenElement(18, "div");
        builder.AddAttribute(19, "class", "table-responsive");
        builder.OpenElement(20, "table");
        builder.AddAttribute(21, "class", "table align-middle table-row-dashed fw-semibold text-gray-600 fs-6 gy-5");
        builder.AddAttribute(22, "id", "kt_table_customers_logs");
        builder.OpenElement(23, "tbody");

        // Every row reuses sequence numbers 24 to 37, which is how Blazor expects loop bodies.
        // Rows are matched by position because no key is set, so inserting an entry at the front
        // re-diffs every following row.
        foreach (var item in Items)
        {
            builder.OpenElement(24, "tr");

            builder.OpenElement(25, "td");
            builder.AddAttribute(26, "class", "min-w-70px");
            builder.OpenComponent<Badges.Badge>(27);
            builder.AddComponentParameter(28, "Text", item.BadgeText);
            builder.AddComponentParameter(29, "Color", item.BadgeColor);
            builder.AddComponentParameter(30, "Scheme", BadgeScheme.Square);
            builder.CloseComponent();
            builder.CloseElement();

            // This literal whitespace sits between the cells, as it would in a markup template,
            // and does not change the table layout.
            builder.AddMarkupContent(31, "\r\n                            ");

            builder.OpenElement(32, "td");
            builder.AddContent(33, item.Message);
            builder.CloseElement();

            builder.AddMarkupContent(34, "\r\n                            ");

            builder.OpenElement(35, "td");
            builder.AddAttribute(36, "class", "pe-0 text-end min-w-200px");
            // With no Date the cell still renders, but empty, which keeps the three columns
            // aligned. A date present is written with its default string form for the current
            // culture.
            if (item.Date.HasValue)
                builder.AddContent(37, item.Date);
            builder.CloseElement();

            builder.CloseElement();
        }

        // These close tbody, table and the responsive wrapper div, in reverse order of opening.
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();
    }
}
