/*
 * Table column that can place an information icon with a Bootstrap tooltip beside each cell's
 * text, with TooltipVisible deciding per row and GetTooltipHtml building the markup that
 * DateDataColumn also reuses; the header shows ChildContent or Title.
 */
using Gallelin.Enums;
using Gallelin.Extensions;
using Gallelin.Norrotor.Libs;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System.Net;

namespace Gallelin.Components.Forms;

public class TooltipDataColumn : DataColumn
{
    [Inject]
    private IKTTheme KTTheme { get; set; } = null!;

    [Parameter]
    public Func<RenderArgs, bool>? TooltipVisible { get; set; }

    [Parameter]
    public string? Tooltip { get; set; }

    [Parameter]
    public TooltipKind TooltipKind { get; set; } = TooltipKind.Information;

    [Parameter]
    public TooltipColumnPosition TooltipPosition { get; set; }

    /// <summary>
    /// Expects unencoded text, since it encodes both the content and the Tooltip text;
    /// TooltipColumnPosition.Right puts the icon after the content, and any other position puts it
    /// before. The icon's extra class is fs-3 plus the TooltipKind description.
    /// </summary>
    protected string GetTooltipHtml(string content)
    {
        content = WebUtility.HtmlEncode(content);
        var tooltip = WebUtility.HtmlEncode(Tooltip);
        if(TooltipPosition== TooltipColumnPosition.Right)
        {
            return $"<span>{content}</span><span class=\"ms-2\" data-bs-toggle=\"tooltip\" style=\"cursor:pointer;\" data-bs-placement=\"top\" aria-label=\"{tooltip}\" data-bs-original-title=\"{tooltip}\">{KTTheme.GetIcon("information-5", "fs-3 " + TooltipKind.GetDescription())}</span>";
        }
        return $"<span class=\"me-2\" style=\"cursor:pointer;\" data-bs-toggle=\"tooltip\" data-bs-placement=\"top\" aria-label=\"{tooltip}\" data-bs-original-title=\"{tooltip}\">{KTTheme.GetIcon("information-5", "fs-3 " + TooltipKind.GetDescription())}</span><span>{content}</span>";
    }

    protected override void OnInitialized()
    {
        base.OnInitialized();
        OnRender = (arg) =>
        {
            string? outcome = null;
            // Empty data never gets an icon, even when TooltipVisible returns true.
            if(TooltipVisible?.Invoke(arg)==true && !string.IsNullOrEmpty(arg.Data) )
            {
                outcome = GetTooltipHtml(arg.Data);
            }
            else
            {
                outcome = WebUtility.HtmlEncode(arg.Data);
            }

            // HtmlEncode returns null for null data, which becomes an empty cell.
            return outcome ?? string.Empty;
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
