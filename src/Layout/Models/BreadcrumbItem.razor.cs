/*
 * Describes one breadcrumb: its Title, an optional text color and hover color, and either a Url or
 * an OnClick callback. ContentToolbar skips items with an empty Title and picks a span or link
 * from Url and OnClick.
 */
using Gallelin.Enums;
using Microsoft.AspNetCore.Components;

namespace Gallelin.Layout.Models;

public class BreadcrumbItem
{
    public string Title { get; set; } = string.Empty;
    public TextColor? Color { get; set; } = TextColor.Muted;
    public TextColor? HoverColor { get; set; } = TextColor.PrimaryHover;
    public string Url { get; set; }
    public EventCallback OnClick { get; set; }
}
