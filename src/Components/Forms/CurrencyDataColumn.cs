/*
 * Formats each cell as currency text. The HTML-encoded value is optionally re-rounded and
 * formatted to Precision places, then suffixed with CurrencySymbol. The result is returned as
 * plain text, as tooltip markup from GetTooltipHtml, or as a clickable anchor. The anchor appears
 * only when OnClick has a delegate, OnEnableClick returns true and CurrencyUrlTooltip is set.
 * Significance classes collected in styleBuilder are used only in the anchor's class attribute.
 */
using Gallelin.Enums;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Gallelin.Extensions;
using Gallelin.Norrotor.Libs;
using System.Text;
using System.Net;

namespace Gallelin.Components.Forms;

public class CurrencyDataColumn : TooltipDataColumn
{
  [Inject] IKTTheme KTTheme { get; set; }

  [Parameter] public string CurrencySymbol { get; set; }
  [Parameter] public int? Precision { get; set; }
  [Parameter] public EventCallback<LinkRenderArgs> OnClick { get; set; }
  [Parameter] public string CurrencyUrlTooltip { get; set; }
  [Parameter] public Func<RenderArgs, bool> OnEnableClick { get; set; }

  protected override void OnInitialized()
  {
    base.OnInitialized();

    OnRender = arg =>
    {
      // Evaluated once per cell; a missing OnEnableClick counts as false, which rules out the
      // anchor form.
      var onEnableClickValue = OnEnableClick?.Invoke(arg) ?? false;
      var styleBuilder = new StringBuilder();

      // Apply significance styling
      if (Significance == ColumnSignificance.Low)
      {
        // Low adds a light grey text class, High adds a dark grey text class plus semibold, and
        // Normal adds nothing.
        styleBuilder.Append(TextColor.Grey400.GetDescription());
        styleBuilder.Append(' ');
      }
      else if (Significance == ColumnSignificance.High)
      {
        styleBuilder.Append(TextColor.Grey800.GetDescription());
        styleBuilder.Append(' ');
        styleBuilder.Append(FontWeight.SemiBold.GetDescription());
        styleBuilder.Append(' ');
      }

      // Format the data based on precision 

      var value = WebUtility.HtmlEncode(arg.Data);


      if (!string.IsNullOrEmpty(value))
      {
        // Example with Precision 2 and data 1234.5: Math.Round gives 1234.50, and N2 formats it
        // with the current culture's separators, such as 1,234.50. This path reads DataElement as
        // a decimal, so the element must hold a JSON number. Without a positive Precision, the
        // encoded raw text is kept.
        if (Precision.HasValue && Precision > 0)
        {
          decimal roundedNumber = Math.Round(arg.DataElement.GetDecimal(), Precision.Value);
          value = FormatDecimal(roundedNumber, Precision.Value);
        }
      }

      // Add currency symbol if specified
      if (!string.IsNullOrEmpty(CurrencySymbol))
      {
        // With CurrencySymbol USD, the example becomes 1,234.50 USD. An empty value still gets the
        // symbol, preceded by a space.
        value = $"{value} {CurrencySymbol}";
      }

      // When a click handler exists, only the enabled anchor is wrapped in a tooltip. Without a
      // handler, plain text is wrapped unless OnEnableClick returned true, in which case the code
      // falls through to return the bare value.
      if ((TooltipVisible?.Invoke(arg) ?? false) && !string.IsNullOrEmpty(value))
      {
        if (OnClick.HasDelegate)
        {
          if (onEnableClickValue && !string.IsNullOrEmpty(CurrencyUrlTooltip))
          {
            var html = $"<a href=\"javascript:void(0)\" data-bs-toggle='tooltip' title='{CurrencyUrlTooltip}' CurrencyDataColumn-{Id} ktdata='{WebUtility.HtmlEncode(arg.Data)}' class=\"text-hover-primary {styleBuilder}\" >{value}</a>";
            return GetTooltipHtml(html);
          }
        }
        else if (!onEnableClickValue)
        {
          return GetTooltipHtml(value);
        }
      }

      // Render as a link if OnClick is defined

      if (OnClick.HasDelegate)
      {
          if (onEnableClickValue && !string.IsNullOrEmpty(CurrencyUrlTooltip))
          {
            // True when TooltipVisible is unset or returns false; when it returns true, the anchor
            // can come only from the tooltip branch above.
            if ((!(TooltipVisible?.Invoke(arg) ?? false) && TooltipVisible != null) || TooltipVisible == null)
            {
              return $"<a href=\"javascript:void(0)\" data-bs-toggle='tooltip' title='{CurrencyUrlTooltip}' CurrencyDataColumn-{Id} ktdata='{WebUtility.HtmlEncode(arg.Data)}' class=\"text-hover-primary {styleBuilder}\" >{value}</a>";
            }
          }
      }

      // A null cell value with no symbol yields an empty string.
      return value ?? string.Empty;
    };
  }

  /// <summary>
  /// The N format rounds to decimalPlaces itself and inserts culture group separators.
  /// </summary>
  private static string FormatDecimal(decimal number, int decimalPlaces)
  {
    return number.ToString($"N{decimalPlaces}");
  }

  protected override void BuildRenderTree(RenderTreeBuilder builder)
  {
    if (ChildContent != null)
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

  public class LinkRenderArgs : DataColumn.RenderArgs { }
}
