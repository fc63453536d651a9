/*
 * Base table column component. On initialization it registers itself with the cascaded Table and
 * defaults Data to the table's key field. CreateOptions turns the parameters into a dictionary of
 * column options, sending enums as their Description strings. BuildRenderTree draws the header
 * cell. The nested RenderArgs and CellCreatedArgs carry per-cell values to the OnRender and
 * OnCreatedCell callbacks, and the enums define cell tags, styling levels, column types and render
 * purposes.
 */
using Common.Libs.Extensions;
using Gallelin.Enums;
using Gallelin.Extensions;
using Gallelin.Norrotor.Libs;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System.ComponentModel;
using System.Text.Json;

namespace Gallelin.Components.Forms;

public class DataColumn : ComponentBase
{
  [Inject] IKTTheme KTTheme { get; set; }
  [Parameter] public RenderFragment ChildContent { get; set; }
  /// <summary>
  /// Typed dynamic, so Columns, KeyFieldname and ReDraw are resolved only at run time.
  /// </summary>
  [CascadingParameter] internal dynamic Table { get; set; }

  [Parameter] public ColumnSignificance Significance { get; set; }
  [Parameter] public string ClassName { get; set; }
  [Parameter] public string ContentPadding { get; set; }
  [Parameter] public string Data { get; set; }
  [Parameter] public string DefaultContent { get; set; }
  [Parameter] public string Name { get; set; }
  [Parameter] public string[] OrderData { get; set; }
  [Parameter] public string[] OrderDataType { get; set; }
  [Parameter] public ColumnCellType CellType { get; set; } = ColumnCellType.Row;
  [Parameter] public bool Orderable { get; set; } = true;
  [Parameter] public bool Searchable { get; set; } = true;
  [Parameter] public string Title { get; set; }
  [Parameter] public ColumnType? Type { get; set; }
  [Parameter] public bool Visible { get; set; } = true;
  [Parameter] public int? Width { get; set; }
  [Parameter] public BadgeColor? BadgeColor { get; set; }
  [Parameter] public Func<BadgeColor, string, object, BadgeColor> OnDynamicBadgeColor { get; set; }
  [Parameter] public BadgeScheme? BadgeScheme { get; set; }
  [Parameter] public Func<string, object, string> OnDynamicBadgeText { get; set; }
  [Parameter] public BadgeSize? BadgeSize { get; set; }
  [Parameter] public SearchOptions Search { get; set; }
  /// <summary>
  /// Per-cell renderer returning an HTML string; both subclasses shown assign it in OnInitialized,
  /// replacing any value passed as a parameter.
  /// </summary>
  [Parameter] public Func<RenderArgs, string> OnRender { get; set; }
  [Parameter] public EventCallback<CellCreatedArgs> OnCreatedCell { get; set; }

  /// <summary>
  /// Not a parameter; the constructor gives each instance a new GUID, which subclasses embed in
  /// their cell markup.
  /// </summary>
  public string Id { get; set; } = string.Empty;

  public DataColumn()
  {
    if (string.IsNullOrEmpty(Id))
    {
      Id = Guid.NewGuid().ToString();
    }
  }

  protected override void OnInitialized()
  {
    // With no cascaded Table, this dynamic call fails at run time.
    Table.Columns.Add(this);

    if (Data == null)
    {
      Data = Table.KeyFieldname;
    }

    base.OnInitialized();
  }

  /// <summary>
  /// Optional settings are left out when null, while id, cellType, orderable, searchable and
  /// visible are always present.
  /// </summary>
  public object CreateOptions()
  {
    var options = new Dictionary<string, object?>()
        {
            { "id", Id }
        };

    if (Data is not null)
    {
      // Data goes through FirstCharToLower before being sent.
      options.Add("data", Data.FirstCharToLower());
    }
    if (Name is not null)
    {
      options.Add("name", Name);
    }

    // Enum values are sent as their Description strings, so Row becomes td.
    options.Add("cellType", CellType.GetDescription());

    if (ClassName is not null)
    {
      options.Add("className", ClassName);
    }
    if (ContentPadding is not null)
    {
      options.Add("contentPadding", ContentPadding);
    }
    if (DefaultContent is not null)
    {
      options.Add("defaultContent", DefaultContent);
    }

    options.Add("orderable", Orderable);

    if (OrderData is not null)
    {
      options.Add("orderData", OrderData);
    }
    if (OrderDataType is not null)
    {
      options.Add("orderDataType", OrderDataType);
    }

    options.Add("searchable", Searchable);

    if (Title is not null)
    {
      options.Add("title", Title);
    }
    if (Type is not null)
    {
      options.Add("type", Type.GetDescription());
    }

    options.Add("visible", Visible);

    if (Width is not null)
    {
      // Width is a percentage, so 25 becomes "25%".
      options.Add("width", $"{Width}%");
    }

    return options;
  }

  /// <summary>
  /// ChildContent, when given, replaces Title. Each branch keeps its own fixed sequence numbers,
  /// which Blazor's diffing expects to stay stable per source position.
  /// </summary>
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
  /// Values for one cell: Data as a string, DataElement as the raw JSON value, Row as the row
  /// object and Type as the render purpose.
  /// </summary>
  public class RenderArgs
  {
    public DataColumn Column {get;set;}
    public string? Data {get;set;}
    public object? Row {get;set;}
    public RenderType Type {get;set;}
    public JsonElement DataElement {get;set;}
  }

  public class CellCreatedArgs
  {
    public string ColId { get; set; }
    public string ColName { get; set; }
    public string Data { get; set; }
    public object Row { get; set; }
    public int RowIndex { get; set; }
    public int ColIndex { get; set; }
  }

  /// <summary>
  /// The Description strings are the cell tag names sent as cellType.
  /// </summary>
  public enum ColumnCellType
  {
    [Description("th")]
    Header,
    [Description("td")]
    Row
  }
  /// <summary>
  /// CurrencyDataColumn reads this to choose its text styling.
  /// </summary>
  public enum ColumnSignificance
  {
    Normal,
    Low,
    High
  }
  public enum ColumnType
  {
    [Description("string")]
    String,
    [Description("date")]
    Date,
    [Description("num")]
    Number,
    [Description("num-fmt")]
    NumberFormatted,
    [Description("html")]
    Html,
    [Description("html-num")]
    HtmlNumber,
    [Description("html-num-fmt")]
    HtmlNumberFormatted
  }
  public enum RenderType
  {
    Filter,
    Display,
    Type,
    Sort,
    Undefined
  }
}
