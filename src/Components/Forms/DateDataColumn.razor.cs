/*
 * Table column that turns date strings into display text, either humanized or formatted with
 * DateTimeFormat, while keeping the tooltip rendering of TooltipDataColumn; the header shows
 * ChildContent or Title.
 */
using Common.Libs.Extensions;
using Common.Localization;
using Gallelin.Enums;
using Gallelin.Extensions;
using Gallelin.Norrotor.Libs;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System.Net;

namespace Gallelin.Components.Forms;

public class DateDataColumn : TooltipDataColumn
{
    [Inject]
    private IKTTheme KTTheme { get; set; } = null!;

    [Parameter]
    public bool HumanizeDateTime { get; set; }

    [Parameter]
    public string? DateTimeFormat { get; set; }

    protected override void OnInitialized()
    {
        base.OnInitialized();
        // Assigned after base.OnInitialized so it replaces the renderer the base class installed.
        OnRender = (arg) =>
        {
            string? result = arg.Data;
            // HumanizeDateTime wins over DateTimeFormat; with neither set, the raw data is shown.
            if(HumanizeDateTime)
            {
                result = arg.Data?.HumanizeDateTime(GlobalResources.sNever);
            }
            else if(!string.IsNullOrEmpty(DateTimeFormat) && !string.IsNullOrEmpty(arg.Data))
            {
                DateTime dt = arg.DataElement.GetDateTime();
                DateTime localDateTime = dt.ToLocalTime();               
                // A value whose date part equals DateTime's default becomes null and renders as an
                // empty cell.
                result = localDateTime.Date!=default ? localDateTime.ToString(DateTimeFormat) : null;
            }

            if (TooltipVisible?.Invoke(arg) == true && !string.IsNullOrEmpty(result))
            {
                // GetTooltipHtml encodes the text itself, so only the non-tooltip path encodes
                // here.
                result = GetTooltipHtml(result);
            }
            else
            {
                result = WebUtility.HtmlEncode(result);
            }

            return result ?? string.Empty;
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
