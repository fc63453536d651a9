/*
 * Table column that shows enum values as text, converting each cell with ToStringValue<TItem>, and
 * wraps them in a badge span when any badge setting is present; the header shows ChildContent or
 * Title.
 */
using Common.Libs.Extensions;
using Gallelin.Enums;
using Gallelin.Extensions;
using Gallelin.Norrotor.Libs;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System.Net;

namespace Gallelin.Components.Forms;

public class EnumDataColumn<TItem> : DataColumn where TItem : struct, Enum
{
    [Inject]
    private IKTTheme KTTheme { get; set; } = null!;

    protected override void OnInitialized()
    {
        base.OnInitialized();
        OnRender = (arg) =>
        {
            if (BadgeColor is not null || BadgeScheme is not null || BadgeSize is not null)
            {
                string result = arg.Data?.ToStringValue<TItem>() ?? string.Empty;

                var color = BadgeColor;

                if (OnDynamicBadgeColor is not null)
                {
                    // With no BadgeColor configured, the callback receives BadgeColor.Primary as
                    // the starting color.
                    color = OnDynamicBadgeColor(color ?? Gallelin.Enums.BadgeColor.Primary, result, arg.Row);
                }

                if (OnDynamicBadgeText is not null)
                {
                    result = OnDynamicBadgeText(result, arg.Row);
                }

                // Only the cell text is HTML-encoded; the class slots hold enum descriptions, and
                // a null one leaves an empty slot.
                return $"<span class=\"badge {color?.GetDescription()} {BadgeScheme?.GetDescription()} {BadgeSize?.GetDescription()}\">{WebUtility.HtmlEncode(result)}</span>";
            }
            // Without any badge setting, OnDynamicBadgeColor and OnDynamicBadgeText are not
            // called.
            return WebUtility.HtmlEncode(arg.Data?.ToStringValue<TItem>()) ?? string.Empty;
        };
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        if (ChildContent is not null)
        {
            builder.OpenElement(0, "th");
            builder.AddContent(1, ChildContent);
            builder.CloseElement();
            return;
        }
        builder.OpenElement(2, "th");
        builder.AddContent(3, Title);
        builder.CloseElement();
    }
}
