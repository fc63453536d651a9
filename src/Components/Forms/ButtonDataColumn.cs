/*
 * Renders a table column whose cells are HTML button strings, each tagged with its row's key
 * value. Per-row state lives in two sets of keys, one for busy indicators and one for disabled
 * buttons, and OnRender checks them on every draw. StartIndicator, StopIndicator, Disable and
 * Enable change a set and ask the table to redraw only when membership actually changes.
 * ButtonRenderArgs lets a handler apply these to its own row, and the header cell is drawn as a
 * th.
 */
using Gallelin.Enums;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Gallelin.Extensions;
using Gallelin.Components;
using Gallelin.Norrotor.Libs;
using System.Net;

namespace Gallelin.Components.Forms;

public class ButtonDataColumn : DataColumn
{
  [Inject] IKTTheme KTTheme { get; set; }

  [Parameter] public Enum[] Classes { get; set; } = Array.Empty<Enum>();
  [Parameter] public string IndicatorText { get; set; }
  [Parameter] public ButtonColor? Color { get; set; }
  [Parameter] public ButtonSize? Size { get; set; }
  [Parameter] public string ExtraClasses { get; set; }
  [Parameter] public EventCallback<ButtonRenderArgs> OnClick { get; set; }
  [Parameter] public string Text { get; set; } = string.Empty;

  /// <summary>
  /// Row keys whose buttons show the busy indicator; a key must equal the row's Data exactly to
  /// match.
  /// </summary>
  HashSet<string> Indicators { get; set; } = new();
  /// <summary>
  /// Row keys whose buttons get the disabled attribute.
  /// </summary>
  HashSet<string> Disables { get; set; } = new();

  private string GetClasses() => Classes.GetDistinctDescriptions(ExtraClasses);

  protected override void OnInitialized()
  {
    base.OnInitialized();

    // Runs after parameters are applied, so any Orderable value passed in is replaced.
    Orderable = false;

    // Binds the cell to the table's key field regardless of any Data parameter, so ktdata carries
    // the row key that the two sets are matched against.
    Data = Table.KeyFieldname;

    OnRender = arg =>
    {
      var disabledAttr = "";
      // A null cell value is looked up as the empty string, the same key ButtonRenderArgs uses.
      if (Disables.Contains(arg.Data ?? string.Empty))
      {
        disabledAttr = "disabled";
      }

      var text = Text;
      var indicatorAttr = "";

      // Without IndicatorText, the progress part repeats the button text.
      var indicatorText = IndicatorText ?? text;

      if (Indicators.Contains(arg.Data ?? string.Empty))
      {
        indicatorAttr = "data-kt-indicator=on";
        text = $"<span class=\"indicator-label\">{text}</span><span class=\"indicator-progress\">{indicatorText}<span class=\"spinner-border spinner-border-sm align-middle ms-2\"></span></span>";
      }

      // The bare attribute built from Id marks buttons of this column, and ktdata holds the
      // HTML-encoded row key.
      return $"<button {indicatorAttr} {disabledAttr} ButtonDataColumn-{Id} ktdata='{WebUtility.HtmlEncode(arg.Data)}' class=\"btn {Color?.GetDescription()} {Size?.GetDescription()} {GetClasses()}\">{text}</button>";
    };
  }


  /// <summary>
  /// Redraws only when the key was newly added, so repeated calls for the same row trigger no extra
  /// Table.ReDraw.
  /// </summary>
  public async Task StartIndicator(string data)
  {
    if (!Indicators.Contains(data))
    {
      Indicators.Add(data);
      await Table.ReDraw();
    }
  }

  /// <summary>
  /// Like StartIndicator, this redraws only when something was actually removed.
  /// </summary>
  public async Task StopIndicator(string data)
  {
    if (Indicators.Contains(data))
    {
      Indicators.Remove(data);
      await Table.ReDraw();
    }
  }

  public async Task Disable(string data)
  {
    if (!Disables.Contains(data))
    {
      Disables.Add(data);
      await Table.ReDraw();
    }
  }

  public async Task Enable(string data)
  {
    if (Disables.Contains(data))
    {
      Disables.Remove(data);
      await Table.ReDraw();
    }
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

  /// <summary>
  /// Each method casts Column to ButtonDataColumn and forwards the row's Data, with null becoming
  /// the empty string.
  /// </summary>
  public class ButtonRenderArgs : DataColumn.RenderArgs
  {
    public async Task StartIndicator() => await (Column as ButtonDataColumn).StartIndicator(this.Data ?? string.Empty);
    public async Task StopIndicator() => await (Column as ButtonDataColumn).StopIndicator(this.Data ?? string.Empty);
    public async Task Disable() => await (Column as ButtonDataColumn).Disable(this.Data ?? string.Empty);
    public async Task Enable() => await (Column as ButtonDataColumn).Enable(this.Data ?? string.Empty);
  }
}
