/*
 * Wraps a JavaScript table widget for Blazor, driving it through the ZalvatiaDatatableComponent
 * script object. The component renders a table element whose header row holds ChildContent, and
 * cascades itself to that content. After the first render, Init turns the parameters into an
 * options dictionary and passes it to the script together with a DotNetObjectReference. The script
 * then calls back into the JSInvokable methods to render cells, resolve row ids and report events,
 * and those calls are routed to the EventCallback parameters. Columns is shared state: its list
 * order defines the column indexes used for ordering, searching and styling, while the public
 * methods act on the live table by its Id.
 */
using Common.Libs.Extensions;
using Common.Libs.Models;
using Gallelin.Components.Datatable.Options;
using Gallelin.Enums;
using Gallelin.Extensions;
using Gallelin.Norrotor.Libs;
using Gallelin.Services.Interfaces;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;
using Newtonsoft.Json;
using System.Globalization;
using System.Net;
using System.Text.Json;

namespace Gallelin.Components.Forms
{
    /// <summary>
    /// TItem is the row type: each JSON row the script sends back is deserialized into TItem with
    /// Newtonsoft before it reaches a column callback or an event handler.
    /// </summary>
    public class Datatable<TItem> : KTComponent, IDisposable, IAsyncDisposable
    {
        /// <summary>
        /// Created in OnInitialized and handed to the script in Init and setspecialcols, so the
        /// script can call this instance's JSInvokable methods. Released in Dispose and
        /// DisposeAsync.
        /// </summary>
        private DotNetObjectReference<Datatable<TItem>> _dotNetRef;
        /// <summary>
        /// Set on the first render just before Init runs. SetParametersAsync checks it so that
        /// ReInit only targets a table the script has already built.
        /// </summary>
        private bool _rendered;

        /// <summary>
        /// Used only by GetRowIndexById, to post its lookup form to DataUrl.
        /// </summary>
        [Inject]
        private HttpClient Http { get; set; }

        /// <summary>
        /// Its session timer is reset each time an xhr.dt event arrives from the script.
        /// </summary>
        [Inject]
        public ITimerService TimerService { get; set; }

        [Inject]
        private IKTTheme KTTheme { get; set; }

        [Parameter]
        public RenderFragment? ChildContent { get; set; }

        /// <summary>
        /// In-memory rows, used only when DataUrl is empty. They are sent as the data option by
        /// CreateOptions and sent again by Reload.
        /// </summary>
        [Parameter]
        public IEnumerable<TItem> Data { get; set; }

        /// <summary>
        /// When set, this takes precedence over Data: CreateOptions emits ajax settings instead of
        /// data, and Reload asks the script to refetch.
        /// </summary>
        [Parameter]
        public string? DataUrl { get; set; }

        /// <summary>
        /// Sent as the ajax type. GetRowIndexById compares it upper-cased, so "post" in any casing
        /// enables that lookup.
        /// </summary>
        [Parameter]
        public string DataUrlMethod { get; set; } = "POST";

        /// <summary>
        /// Name of the row property that identifies a row. OnGetRowId reads it from each row, the
        /// checkbox column binds its values to it, and GetRowIndexById searches on it.
        /// </summary>
        [Parameter]
        public string? KeyFieldname { get; set; }

        /// <summary>
        /// When true, every render after the first calls Reload. For tables whose rows come from
        /// markup, a new ChildContent instead triggers ReInit in SetParametersAsync.
        /// </summary>
        [Parameter]
        public bool AutoReload { get; set; }

        private string? SearchValue { get; set; }

        /// <summary>
        /// Not a parameter. Its list order defines the column indexes used by GetColummnIndex,
        /// AddColumnClass and searchCols, and the id lookups in every script callback search it.
        /// </summary>
        public List<DataColumn> Columns { get; set; } = new List<DataColumn>();

        [Parameter]
        public SelectStyleKind? SelectStyle { get; set; } = SelectStyleKind.Api;

        [Parameter]
        public SelectItemsKind SelectItems { get; set; }

        [Parameter]
        public bool SelectInfo { get; set; }

        /// <summary>
        /// With a non-null SelectStyle, this adds a leading checkbox column and limits selection
        /// clicks to that checkbox. Even without SelectStyle, it makes Init drop any ordering on
        /// column 0.
        /// </summary>
        [Parameter]
        public bool ShowCheckbox { get; set; }


        [Parameter]
        public TextColor? HeaderTextColor { get; set; } = TextColor.Muted;

        [Parameter]
        public FontWeight? HeaderFontWeight { get; set; } = FontWeight.SemiBold;

        [Parameter]
        public FontSize? HeaderFontSize { get; set; } = FontSize.Fs6;

        [Parameter]
        public TextWrap? HeaderTextWrap { get; set; } = TextWrap.NoWrap;

        [Parameter]
        public bool DeferRender { get; set; }

        [Parameter]
        public bool Info { get; set; }

        [Parameter]
        public bool Processing { get; set; }

        /// <summary>
        /// When set, processing.dt blocks this element through BlockUI while the table reports it
        /// is busy, and releases it afterwards.
        /// </summary>
        [Parameter]
        public string? ProcessingContainerId { get; set; }

        /// <summary>
        /// Nullable so that the searching option is only sent when a value is given; otherwise the
        /// script's default applies.
        /// </summary>
        [Parameter]
        public bool? Searching { get; set; }

        [Parameter]
        public bool ServerSide { get; set; }

        [Parameter]
        public bool StateSave { get; set; }

        [Parameter]
        public bool AutoWidth { get; set; } = true;

        [Parameter]
        public bool LengthChange { get; set; } = true;

        [Parameter]
        public bool Ordering { get; set; } = true;

        [Parameter]
        public bool Paging { get; set; } = true;

        [Parameter]
        public bool ScrollX { get; set; } = true;
        [Parameter]
        public bool HideHeader { get; set; }

        /// <summary>
        /// Height, MinHeight and MaxHeight are checked in that order. Only the first non-empty one
        /// shapes the scrollY option and the preInit scroll-body styling.
        /// </summary>
        [Parameter]
        public string Height { get; set; } = string.Empty;

        [Parameter]
        public string MinHeight { get; set; } = string.Empty;

        [Parameter]
        public string MaxHeight { get; set; } = string.Empty;

        [Parameter]
        public IEnumerable<int> LengthMenu { get; set; } = new List<int>() { 10, 25, 50, 100 };

        [Parameter]
        public IEnumerable<int>? DeferLoading { get; set; }

        [Parameter]
        public bool Destroy { get; set; }

        [Parameter]
        public int DisplayStart { get; set; }

        [Parameter]
        public bool OrderCellsTop { get; set; }

        /// <summary>
        /// Defaults to sorting by column 0. Init rewrites this when ShowCheckbox is set, because
        /// column 0 then holds the checkboxes.
        /// </summary>
        [Parameter]
        public IEnumerable<OrderOptions> Order { get; set; } = new OrderOptions[] { new OrderOptions() { ColumnIndex = 0 } };

        [Parameter]
        public IEnumerable<OrderOptions>? OrderFixed { get; set; }

        [Parameter]
        public bool OrderClasses { get; set; } = true;

        [Parameter]
        public bool OrderMulti { get; set; } = true;

        [Parameter]
        public int PageLength { get; set; } = 10;

        [Parameter]
        public PagingTypeKind PagingType { get; set; } = PagingTypeKind.SimpleNumbers;

        [Parameter]
        public GroupOptions? Group { get; set; }

        [Parameter]
        public bool Retrieve { get; set; }

        [Parameter]
        public string? RowId { get; set; }

        [Parameter]
        public bool ScrollCollapse { get; set; }

        [Parameter]
        public bool Scroller { get; set; }

        /// <summary>
        /// Used only when Scroller, ServerSide and DataUrl all hold; a null value falls back to a
        /// new ScrollerOptions.
        /// </summary>
        [Parameter]
        public ScrollerOptions ScrollerOptions { get; set; }

        [Parameter]
        public SearchOptions? Search { get; set; }

        /// <summary>
        /// This setting and the next three are plain properties, not parameters, set from code.
        /// StripeClasses is only sent when non-null, and SearchDelay only when not null.
        /// </summary>
        public IEnumerable<string>? StripeClasses { get; set; }

        public int? SearchDelay { get; set; } = 300;

        public int StateDuration { get; set; } = 7200;

        public int TabIndex { get; set; }

        [Parameter]
        public EventCallback OnChildRowChanged { get; set; }

        [Parameter]
        public EventCallback OnColumnSizing { get; set; }

        [Parameter]
        public EventCallback OnColumnVisibility { get; set; }

        [Parameter]
        public EventCallback OnDestroy { get; set; }

        [Parameter]
        public EventCallback OnDraw { get; set; }

        [Parameter]
        public EventCallback OnError { get; set; }

        /// <summary>
        /// Receives this instance once init.dt arrives, after the column styling in OnInvokeEvent
        /// has run.
        /// </summary>
        [Parameter]
        public EventCallback<Datatable<TItem>> OnInit { get; set; }

        [Parameter]
        public EventCallback OnLength { get; set; }

        [Parameter]
        public EventCallback OnOrder { get; set; }

        [Parameter]
        public EventCallback OnPage { get; set; }

        [Parameter]
        public EventCallback OnPreDraw { get; set; }

        [Parameter]
        public EventCallback OnPreInit { get; set; }

        [Parameter]
        public EventCallback OnPreXhr { get; set; }

        /// <summary>
        /// Receives the busy flag read from the processing.dt payload.
        /// </summary>
        [Parameter]
        public EventCallback<bool> OnProcessing { get; set; }

        [Parameter]
        public EventCallback OnRequestChild { get; set; }

        [Parameter]
        public EventCallback OnSearch { get; set; }

        [Parameter]
        public EventCallback OnStateLoadParams { get; set; }

        [Parameter]
        public EventCallback OnStateLoaded { get; set; }

        [Parameter]
        public EventCallback OnStateSaveParams { get; set; }

        [Parameter]
        public EventCallback OnXhr { get; set; }

        /// <summary>
        /// The row, cell, select and deselect payloads are deserialized only when a delegate is
        /// attached.
        /// </summary>
        [Parameter]
        public EventCallback<RowClickEventArgs> OnRowClick { get; set; }

        [Parameter]
        public EventCallback<CellClickEventArgs> OnCellClick { get; set; }

        [Parameter]
        public EventCallback<SelectEventArgs> OnSelect { get; set; }

        [Parameter]
        public EventCallback<SelectEventArgs> OnDeselect { get; set; }

        /// <summary>
        /// True when neither DataUrl nor Data is given, so rows come from markup in ChildContent.
        /// Reload and SetParametersAsync refresh such tables by destroying and re-initialising
        /// them.
        /// </summary>
        private bool IsDomSourced()
        {
            return string.IsNullOrWhiteSpace(DataUrl) && Data == null;
        }

        /// <summary>
        /// Builds the options dictionary handed to the script's init. Keys are the script's option
        /// names, and optional entries are left out rather than sent as null. It returns an already
        /// completed task, so nothing inside awaits.
        /// </summary>
        private Task<Dictionary<string, object>> CreateOptions()
        {
            var options = new Dictionary<string, object>();
            if (!string.IsNullOrEmpty(DataUrl))
            {
                // Each data request carries the current culture name, such as el-GR, as its
                // Accept-Language header.
                options.Add("ajax", new
                {
                    url = DataUrl,
                    type = DataUrlMethod,
                    headers = new Dictionary<string, string> {
                        { "Accept-Language", CultureInfo.CurrentCulture.Name }
                    }
                });
            }
            // If both DataUrl and Data are set, the URL wins and Data is not sent.
            if (string.IsNullOrEmpty(DataUrl) && Data != null)
            {
                options.Add("data", Data);
            }
            // Each column builds its own options, and the array keeps the Columns order.
            options.Add("columns", Columns.Select(c => c.CreateOptions()).ToArray());
            options.Add("autoWidth", AutoWidth);
            options.Add("deferRender", DeferRender);
            options.Add("info", Info);
            options.Add("lengthChange", LengthChange);
            options.Add("ordering", Ordering);
            options.Add("paging", Paging);
            options.Add("processing", Processing);
            options.Add("scrollX", ScrollX);
            // Example: Height empty, MinHeight "300px", MaxHeight "500px" gives scrollY "100px".
            // The preInit handler then clears the scroll body's height and max-height and applies
            // a min-height of 300px.
            if (!string.IsNullOrEmpty(Height))
            {
                options.Add("scrollY", Height);
            }
            else if (!string.IsNullOrEmpty(MinHeight))
            {
                options.Add("scrollY", "100px");
            }
            else if (!string.IsNullOrEmpty(MaxHeight))
            {
                // When MaxHeight is set on its own it becomes scrollY, and preInit sets the scroll
                // body's height to auto.
                options.Add("scrollY", MaxHeight);
            }
            options.Add("scrollCollapse", ScrollCollapse);
            if (Searching != null)
            {
                options.Add("searching", Searching);
            }
            options.Add("serverSide", ServerSide);
            options.Add("stateSave", StateSave);
            // Only an exact el-GR culture gets the Greek texts; every other culture keeps the
            // script's defaults.
            if (CultureInfo.CurrentCulture.Name.Equals("el-GR"))
            {
                options.Add("language", GetGreekLanguage());
            }
            if (SelectStyle != null)
            {
                // SelectStyle and SelectItems are sent as their Description text.
                var select = new Dictionary<string, object>
                {
                    { "style", SelectStyle.GetDescription() },
                    { "items", SelectItems.GetDescription() },
                    { "info", SelectInfo },
                    { "toggleable", false }
                };
                if (ShowCheckbox)
                {
                    // Limits row selection to clicks on the checkbox in the first cell, the column
                    // BuildRenderTree inserts, and marks selected rows with row-selected.
                    select.Add("selector", "td:first-child input[type=\"checkbox\"]");
                    select.Add("className", "row-selected");
                }
                options.Add("select", select);
            }
            if (DeferLoading != null)
            {
                options.Add("deferLoading", DeferLoading);
            }
            options.Add("destroy", Destroy);
            options.Add("displayStart", DisplayStart);
            options.Add("lengthMenu", LengthMenu);
            // Each OrderOptions becomes a two-item array. For example, ColumnIndex 2 becomes [2,
            // that Direction's description].
            options.Add("order", Order.Select(o => new object[] { o.ColumnIndex, o.Direction.GetDescription() }).ToArray());
            options.Add("orderCellsTop", OrderCellsTop);
            options.Add("orderClasses", OrderClasses);
            if (OrderFixed != null)
            {
                options.Add("orderFixed", OrderFixed.Select(o => new object[] { o.ColumnIndex, o.Direction.GetDescription() }).ToArray());
            }
            options.Add("orderMulti", OrderMulti);
            options.Add("pageLength", PageLength);
            options.Add("pagingType", PagingType.GetDescription());
            options.Add("retrieve", Retrieve);
            if (RowId != null)
            {
                options.Add("rowId", RowId);
            }
            if (this.Search != null)
            {
                options.Add("search", this.Search);
            }
            // Sent only if some column has a search, and then as one entry per column with nulls
            // kept, so entry n lines up with column n. Example: three columns with a search only
            // on the second give [null, search, null].
            if (Columns.Any(c => c.Search != null))
            {
                var searchcols = new List<SearchOptions>();
                foreach (var column in Columns)
                {
                    searchcols.Add(column.Search);
                }
                options.Add("searchCols", searchcols);
            }
            if (SearchDelay != null)
            {
                options.Add("searchDelay", SearchDelay);
            }
            options.Add("stateDuration", StateDuration);
            if (StripeClasses != null)
            {
                options.Add("stripeClasses", StripeClasses);
            }
            options.Add("tabIndex", TabIndex);
            if (Group != null)
            {
                options.Add("rowGroup", Group);
            }
            // Scroller settings apply only to server-side tables fed from DataUrl.
            if (Scroller && ServerSide && !string.IsNullOrEmpty(DataUrl))
            {
                options.Add("scroller", ScrollerOptions ?? new ScrollerOptions());
            }
            return Task.FromResult(options);
        }
        /// <summary>
        /// The reference is created here, before any render, so it exists when the first
        /// OnAfterRenderAsync calls Init.
        /// </summary>
        protected override void OnInitialized()
        {
            base.OnInitialized();
            _dotNetRef = DotNetObjectReference.Create(this);
        }
        /// <summary>
        /// The table element exists in the page only after the first render, so Init runs here.
        /// Later renders only reload, and only when AutoReload is set.
        /// </summary>
        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            await base.OnAfterRenderAsync(firstRender);
            if (firstRender)
            {
                _rendered = true;
                await Init();
            }
            else
            {
                if (AutoReload)
                {
                    await Reload();
                }
            }
        }
        /// <summary>
        /// Re-initialises only when the incoming parameters include ChildContent, AutoReload is on,
        /// the rows come from markup and the table is already built. Reload skips exactly that
        /// case, so the table is not rebuilt twice.
        /// </summary>
        public override async Task SetParametersAsync(ParameterView parameters)
        {
            await base.SetParametersAsync(parameters);
            if (parameters.TryGetValue<RenderFragment>(nameof(ChildContent), out var result))
            {
                // Before the first render the table is not in the page; that render inits it.
                if (AutoReload && IsDomSourced() && _rendered)
                {
                    await ReInit();
                }
            }
        }
        /// <summary>
        /// Destroying first lets the script drop the old instance before init builds a new one on
        /// the same Id.
        /// </summary>
        private async Task ReInit()
        {
            await ExecuteVoidJS("ZalvatiaDatatableComponent.destroy", Id);
            await Init();
        }
        /// <summary>
        /// Script entry point for LinkDataColumn clicks. The column is looked up by Id; an unknown
        /// id, a column of another type or a missing OnClick delegate does nothing. The row JSON
        /// becomes TItem, and the click task is not awaited, so the call returns to the script
        /// before the handler finishes.
        /// </summary>
        [JSInvokable("OnLinkButtonColumn")]
        public void OnLinkButtonColumn(string col_id, string data, JsonElement row)
        {
            var column = Columns.FirstOrDefault(c => c.Id == col_id) as LinkDataColumn;
            if (column != null)
            {
                if (column.OnClick.HasDelegate)
                {
                    var row_data = JsonConvert.DeserializeObject<TItem>(row.GetRawText());
                    column.OnClick.InvokeAsync(new LinkDataColumn.LinkRenderArgs()
                    {
                        Column = column,
                        Type = DataColumn.RenderType.Undefined,
                        Data = data,
                        Row = row_data
                    });
                }
            }
        }
        /// <summary>
        /// Same lookup and unawaited invocation as OnLinkButtonColumn, but for CurrencyDataColumn,
        /// passing CurrencyDataColumn.LinkRenderArgs.
        /// </summary>
        [JSInvokable("OnCurrencyLinkButtonColumn")]
        public void OnCurrencyLinkButtonColumn(string col_id, string data, JsonElement row)
        {
            var column = Columns.FirstOrDefault(c => c.Id == col_id) as CurrencyDataColumn;
            if (column != null)
            {
                if (column.OnClick.HasDelegate)
                {
                    var row_data = JsonConvert.DeserializeObject<TItem>(row.GetRawText());
                    column.OnClick.InvokeAsync(new CurrencyDataColumn.LinkRenderArgs()
                    {
                        Column = column,
                        Type = DataColumn.RenderType.Undefined,
                        Data = data,
                        Row = row_data
                    });
                }
            }
        }
        /// <summary>
        /// Same pattern for ButtonDataColumn, passing ButtonRenderArgs.
        /// </summary>
        [JSInvokable("OnClickButtonColumn")]
        public void OnClickButtonColumn(string col_id, string data, JsonElement row)
        {
            var column = Columns.FirstOrDefault(c => c.Id == col_id) as ButtonDataColumn;
            if (column != null)
            {
                if (column.OnClick.HasDelegate)
                {
                    var row_data = JsonConvert.DeserializeObject<TItem>(row.GetRawText());
                    column.OnClick.InvokeAsync(new ButtonDataColumn.ButtonRenderArgs
                    {
                        Column = column,
                        Type = DataColumn.RenderType.Undefined,
                        Data = data,
                        Row = row_data
                    });
                }
            }
        }
        /// <summary>
        /// The action string may end in "-disabled". Example: "edit-disabled" sets Enabled to false
        /// and looks up the menu item whose Action is "edit". If no action matches, MenuItem is
        /// null.
        /// </summary>
        [JSInvokable("OnClickActionMenuColumn")]
        public void OnClickActionMenuColumn(string col_id, string data, string action, JsonElement row)
        {
            var column = Columns.FirstOrDefault(c => c.Id == col_id) as ActionMenuDataColumn;
            if (column != null)
            {
                if (column.OnClick.HasDelegate)
                {
                    var row_data = JsonConvert.DeserializeObject<TItem>(row.GetRawText());
                    column.OnClick.InvokeAsync(new ActionMenuDataColumn.ActionMenuRenderArgs()
                    {
                        Column = column,
                        Type = DataColumn.RenderType.Undefined,
                        Data = data,
                        Row = row_data,
                        Enabled = !action.EndsWith("-disabled"),
                        MenuItem = column.Actions.FirstOrDefault(a => a.Action.Equals(action.Replace("-disabled", "")))
                    });
                }
            }
        }
        /// <summary>
        /// Same pattern for ActionDataColumn, passing ActionRenderArgs.
        /// </summary>
        [JSInvokable("OnClickActionColumn")]
        public void OnClickActionColumn(string col_id, string data, JsonElement row)
        {
            var column = Columns.FirstOrDefault(c => c.Id == col_id) as ActionDataColumn;
            if (column != null)
            {
                if (column.OnClick.HasDelegate)
                {
                    var row_data = JsonConvert.DeserializeObject<TItem>(row.GetRawText());
                    column.OnClick.InvokeAsync(new ActionDataColumn.ActionRenderArgs()
                    {
                        Column = column,
                        Type = DataColumn.RenderType.Undefined,
                        Data = data,
                        Row = row_data
                    });
                }
            }
        }
        /// <summary>
        /// Cell render callback. data is first reduced to sdata: JSON null gives null, a string
        /// gives its text, and anything else gives its raw JSON, so 5 becomes "5". A column with
        /// OnRender decides the output; otherwise a column with badge settings yields badge HTML;
        /// otherwise the value passes through.
        /// </summary>
        [JSInvokable("OnRenderColumn")]
        public object OnRenderColumn(JsonElement data, JsonElement row, string type, string id)
        {
            var sdata = data.ValueKind == JsonValueKind.Null ? null : (data.ValueKind == JsonValueKind.String ? data.GetString() : data.GetRawText());
            var column = Columns.FirstOrDefault(c => c.Id == id);
            if (column != null && column.OnRender != null)
            {
                // Button columns receive the row as raw JSON text rather than TItem, and always
                // get RenderType.Undefined, whatever type the script asked for.
                if (column is ButtonDataColumn)
                {
                    return column.OnRender(new DataColumn.RenderArgs { Column = column, Type = DataColumn.RenderType.Undefined, Data = sdata, DataElement = data, Row = row.GetRawText() });
                }
                else
                {
                    var row_data = JsonConvert.DeserializeObject<TItem>(row.GetRawText());
                    // The script's type string selects the RenderType; any unknown string maps to
                    // Undefined.
                    switch (type)
                    {
                        case "filter":
                            return column.OnRender(new DataColumn.RenderArgs { Column = column, Type = DataColumn.RenderType.Filter, Data = sdata, DataElement = data, Row = row_data });
                        case "display":
                            return column.OnRender(new DataColumn.RenderArgs { Column = column, Type = DataColumn.RenderType.Display, Data = sdata, DataElement = data, Row = row_data });
                        case "sort":
                            return column.OnRender(new DataColumn.RenderArgs { Column = column, Type = DataColumn.RenderType.Sort, Data = sdata, DataElement = data, Row = row_data });
                        case "type":
                            return column.OnRender(new DataColumn.RenderArgs { Column = column, Type = DataColumn.RenderType.Type, Data = sdata, DataElement = data, Row = row_data });
                        default:
                            return column.OnRender(new DataColumn.RenderArgs { Column = column, Type = DataColumn.RenderType.Undefined, Data = sdata, DataElement = data, Row = row_data });
                    }
                }
            }

            // dynamic badge
            else if (column != null)
            {
                // Any static badge setting or either dynamic callback switches this column to
                // badge output, even when the cell is empty.
                if (column.BadgeColor != null || column.BadgeScheme != null || column.BadgeSize != null || (column.OnDynamicBadgeColor != null || column.OnDynamicBadgeText != null))
                {
                    var sdatatext = sdata ?? string.Empty;
                    var badgecolortext = column.BadgeColor;
                    if (column.OnDynamicBadgeColor != null)
                    {
                        var row_data = JsonConvert.DeserializeObject<TItem>(row.GetRawText());
                        // The dynamic colour callback starts from BadgeColor, or from Primary when
                        // that is null, and its result replaces the colour. Each callback
                        // deserializes the row separately.
                        badgecolortext = column.OnDynamicBadgeColor(badgecolortext ?? BadgeColor.Primary, sdatatext, row_data);
                    }
                    if (column.OnDynamicBadgeText != null)
                    {
                        var row_data = JsonConvert.DeserializeObject<TItem>(row.GetRawText());
                        sdatatext = column.OnDynamicBadgeText(sdatatext, row_data);
                    }
                    // Null colour, scheme or size values render as empty class fragments. The text
                    // is HTML-encoded, so a null cell gives an empty badge.
                    return $"<span class=\"badge {badgecolortext?.GetDescription()} {column.BadgeScheme?.GetDescription()} {column.BadgeSize?.GetDescription()}\">{WebUtility.HtmlEncode(sdatatext)}</span>";
                }
            }
            // Numbers go back as the JsonElement so they stay numeric on the script side;
            // everything else goes back as text or null.
            return data.ValueKind == JsonValueKind.Number ? data : sdata;
        }
        /// <summary>
        /// Row id callback. It returns null when KeyFieldname is empty or the row deserializes to
        /// null; otherwise it returns the string form of that property's value, read through
        /// GetPropertyValue.
        /// </summary>
        [JSInvokable("OnGetRowId")]
        public string? OnGetRowId(JsonElement row)
        {
            if (!string.IsNullOrEmpty(KeyFieldname))
            {
                var row_data = JsonConvert.DeserializeObject<TItem>(row.GetRawText());
                if (row_data != null)
                {
                    var rowid = row_data.GetPropertyValue(KeyFieldname);
                    return rowid?.ToString();
                }
            }
            return null;
        }
        /// <summary>
        /// Runs once per created cell for a known column id. InvokeAsync is called even without a
        /// delegate, in which case an EventCallback completes at once.
        /// </summary>
        [JSInvokable("OnCreatedCell")]
        public async Task OnCreatedCell(JsonElement data, JsonElement row, int rowIndex, int colIndex, string id)
        {
            var sdata = data.ValueKind == JsonValueKind.Null ? null : (data.ValueKind == JsonValueKind.String ? data.GetString() : data.GetRawText());
            var column = Columns.FirstOrDefault(c => c.Id == id);
            if (column != null)
            {
                var row_data = JsonConvert.DeserializeObject<TItem>(row.GetRawText());
                await column.OnCreatedCell.InvokeAsync(new DataColumn.CellCreatedArgs()
                {
                    ColId = id,
                    ColName = column.Name,
                    Data = sdata,
                    Row = row_data,
                    ColIndex = colIndex,
                    RowIndex = rowIndex
                });
            }
        }
        /// <summary>
        /// Single script entry point for table events, chosen by eventName, with row carrying the
        /// event's JSON payload. init.dt and draw.dt first restyle the table; then one else-if
        /// chain picks the event's own callback, so draw.dt both restyles and reaches OnDraw.
        /// </summary>
        [JSInvokable("OnInvokeEvent")]
        public async Task OnInvokeEvent(string eventName, JsonElement row)
        {
            if (eventName.Equals("init.dt") || eventName.Equals("draw.dt"))
            {
                // Action menus are set up after init and after every draw; tooltips only after
                // draw.
                if (Columns.Any(c => c is ActionMenuDataColumn))
                {
                    await JS.InvokeVoidAsync("ZalvatiaDatatableComponent.initColumnMenus");
                }
                if (eventName.Equals("draw.dt"))
                {
                    if (Columns.Any(c => c is TooltipDataColumn))
                    {
                        await JS.InvokeVoidAsync("ZalvatiaDatatableComponent.initColumnTooltips");
                    }
                }

                // Example for columns with significance Low, neither, and High: column 0 gets
                // Grey400, column 1 nothing extra, and column 2 gets Grey800 and SemiBold. All
                // three get Align.Middle and a setspecialcols call.
                await AddTableBodyClass(Gallelin.Enums.TextColor.Grey600);
                int index = 0;
                foreach (DataColumn col in Columns)
                {
                    if (col.Significance == DataColumn.ColumnSignificance.Low)
                    {
                        await AddColumnClass(Gallelin.Enums.TextColor.Grey400, index);
                    }
                    else if (col.Significance == DataColumn.ColumnSignificance.High)
                    {
                        await AddColumnClass(Gallelin.Enums.TextColor.Grey800, index);
                        await AddColumnClass(Gallelin.Enums.FontWeight.SemiBold, index);
                    }
                    await AddColumnClass(Gallelin.Enums.Align.Middle, index);
                    // Passes the reference and the column Id so the script can wire that column's
                    // special cells back to this instance.
                    await ExecuteVoidJS("ZalvatiaDatatableComponent.setspecialcols", Id, _dotNetRef, col.Id);
                    index++;
                }
            }
            if (eventName.Equals("init.dt"))
            {
                if (OnInit.HasDelegate)
                {
                    await OnInit.InvokeAsync(this);
                }
            }
            else if (eventName.Equals("xhr.dt"))
            {
                TimerService?.ResetSessionTimer();
                if (OnXhr.HasDelegate)
                {
                    await OnXhr.InvokeAsync(this);
                }
            }

            else if (eventName.Equals("childRow.dt"))
            {
                if (OnChildRowChanged.HasDelegate)
                {
                    await OnChildRowChanged.InvokeAsync(this);
                }
            }
            else if (eventName.Equals("requestChild.dt"))
            {
                if (OnRequestChild.HasDelegate)
                {
                    await OnRequestChild.InvokeAsync(this);
                }
            }
            else if (eventName.Equals("preInit.dt"))
            {
                // Completes the height handling chosen in CreateOptions: MinHeight replaces the
                // fixed 100px scroll height with a minimum, and MaxHeight lets the height be auto.
                if (!string.IsNullOrEmpty(MinHeight))
                {
                    await JS.InvokeVoidAsync("ZalvatiaHtmlElementComponent.cssBySelector", $"#{Id}_wrapper .dataTables_scrollBody", "max-height", "");
                    await JS.InvokeVoidAsync("ZalvatiaHtmlElementComponent.cssBySelector", $"#{Id}_wrapper .dataTables_scrollBody", "height", "");
                    await JS.InvokeVoidAsync("ZalvatiaHtmlElementComponent.cssBySelector", $"#{Id}_wrapper .dataTables_scrollBody", "min-height", MinHeight);
                }
                else if (!string.IsNullOrEmpty(MaxHeight))
                {
                    await JS.InvokeVoidAsync("ZalvatiaHtmlElementComponent.cssBySelector", $"#{Id}_wrapper .dataTables_scrollBody", "height", "auto");
                }
                if (OnPreInit.HasDelegate)
                {
                    await OnPreInit.InvokeAsync(this);
                }
            }
            else if (eventName.Equals("preXhr.dt"))
            {
                if (OnPreXhr.HasDelegate)
                {
                    await OnPreXhr.InvokeAsync(this);
                }
            }
            else if (eventName.Equals("error.dt"))
            {
                if (OnError.HasDelegate)
                {
                    await OnError.InvokeAsync(this);
                }
            }
            else if (eventName.Equals("processing.dt"))
            {
                // The payload is read as an object keyed by argument position, with key "2"
                // holding the busy flag. A missing key throws KeyNotFoundException, and a
                // non-boolean value throws InvalidCastException.
                var processingRow = JsonConvert.DeserializeObject<Dictionary<string, object>>(row.GetRawText());
                var processing = (bool)processingRow["2"];
                if (!string.IsNullOrEmpty(ProcessingContainerId))
                {
                    if (processing)
                    {
                        await BlockUI.Block(ProcessingContainerId);
                    }
                    else
                    {
                        await BlockUI.Release(ProcessingContainerId);
                    }
                }
                if (OnProcessing.HasDelegate)
                {
                    await OnProcessing.InvokeAsync(processing);
                }
            }
            else if (eventName.Equals("column-sizing.dt"))
            {
                if (OnColumnSizing.HasDelegate)
                {
                    await OnColumnSizing.InvokeAsync(this);
                }
            }
            else if (eventName.Equals("column-visibility.dt"))
            {
                if (OnColumnVisibility.HasDelegate)
                {
                    await OnColumnVisibility.InvokeAsync(this);
                }
            }
            else if (eventName.Equals("destroy.dt"))
            {
                if (OnDestroy.HasDelegate)
                {
                    await OnDestroy.InvokeAsync(this);
                }
            }
            else if (eventName.Equals("draw.dt"))
            {
                if (OnDraw.HasDelegate)
                {
                    await OnDraw.InvokeAsync(this);
                }
            }
            else if (eventName.Equals("length.dt"))
            {
                if (OnLength.HasDelegate)
                {
                    await OnLength.InvokeAsync(this);
                }
            }
            else if (eventName.Equals("order.dt"))
            {
                if (OnOrder.HasDelegate)
                {
                    await OnOrder.InvokeAsync(this);
                }
            }
            else if (eventName.Equals("page.dt"))
            {
                if (OnPage.HasDelegate)
                {
                    await OnPage.InvokeAsync(this);
                }
            }
            else if (eventName.Equals("preDraw.dt"))
            {
                if (OnPreDraw.HasDelegate)
                {
                    await OnPreDraw.InvokeAsync(this);
                }
            }
            else if (eventName.Equals("search.dt"))
            {
                if (OnSearch.HasDelegate)
                {
                    await OnSearch.InvokeAsync(this);
                }
            }
            else if (eventName.Equals("stateLoadParams.dt"))
            {
                if (OnStateLoadParams.HasDelegate)
                {
                    await OnStateLoadParams.InvokeAsync(this);
                }
            }
            else if (eventName.Equals("stateLoaded.dt"))
            {
                if (OnStateLoaded.HasDelegate)
                {
                    await OnStateLoaded.InvokeAsync(this);
                }
            }
            else if (eventName.Equals("stateSaveParams.dt"))
            {
                if (OnStateSaveParams.HasDelegate)
                {
                    await OnStateSaveParams.InvokeAsync(this);
                }
            }
            else if (eventName.Equals("onrowclick"))
            {
                if (OnRowClick.HasDelegate)
                {
                    // Newtonsoft matches the payload's field names to RowClickEventArgs
                    // properties; TItem data is deserialized along with them.
                    var args = JsonConvert.DeserializeObject<RowClickEventArgs>(row.GetRawText());
                    await OnRowClick.InvokeAsync(args);
                }
            }
            else if (eventName.Equals("oncellclick"))
            {
                if (OnCellClick.HasDelegate)
                {
                    var args = JsonConvert.DeserializeObject<CellClickEventArgs>(row.GetRawText());
                    await OnCellClick.InvokeAsync(args);
                }
            }
            else if (eventName.Equals("select.dt"))
            {
                if (OnSelect.HasDelegate)
                {
                    var args = JsonConvert.DeserializeObject<SelectEventArgs>(row.GetRawText());
                    await OnSelect.InvokeAsync(args);
                }
            }
            else if (eventName.Equals("deselect.dt"))
            {
                if (OnDeselect.HasDelegate)
                {
                    var args = JsonConvert.DeserializeObject<SelectEventArgs>(row.GetRawText());
                    await OnDeselect.InvokeAsync(args);
                }
            }
        }
        /// <summary>
        /// Once the reference is disposed, the script can no longer call back into this instance.
        /// </summary>
        public void Dispose()
        {
            GC.SuppressFinalize(this);
            _dotNetRef.Dispose();
        }
        /// <summary>
        /// The script table is destroyed while the reference is still valid, and only then is the
        /// reference released; the null check covers a reference that was never created.
        /// </summary>
        public async ValueTask DisposeAsync()
        {
            GC.SuppressFinalize(this);
            await ExecuteVoidJS("ZalvatiaDatatableComponent.destroy", Id);
            _dotNetRef?.Dispose();
        }
        /// <summary>
        /// With ShowCheckbox, column 0 is the checkbox column, so ordering on it is removed.
        /// Example: the default Order [{0}] with three columns is filtered to empty and replaced by
        /// [{1}]; with a single column it stays empty. Order is reassigned, so the change persists
        /// into later Init calls.
        /// </summary>
        public async Task Init()
        {
            if (ShowCheckbox)
            {
                if (Order.Any(o => o.ColumnIndex == 0))
                {
                    Order = Order.Where(o => o.ColumnIndex != 0);
                    if (!Order.Any() && Columns.Count > 1)
                    {
                        Order = new OrderOptions[] { new OrderOptions { ColumnIndex = 1 } };
                    }
                }
            }
            // Options are built after Order is adjusted, so the script receives the filtered
            // order.
            var options = await CreateOptions();
            await ExecuteVoidJS("ZalvatiaDatatableComponent.init", _dotNetRef, Id, options);
        }
        /// <summary>
        /// A URL table is refetched through ajax, and a Data table is sent the current Data again.
        /// A markup table is rebuilt only when AutoReload is off, because with AutoReload
        /// SetParametersAsync already rebuilds it.
        /// </summary>
        public async Task Reload()
        {
            if (!string.IsNullOrWhiteSpace(DataUrl))
            {
                await ExecuteVoidJS("ZalvatiaDatatableComponent.ajaxReload", Id);
            }
            else if (Data != null)
            {
                await ExecuteVoidJS("ZalvatiaDatatableComponent.reload", Id, Data);
            }
            else if (!AutoReload && IsDomSourced())
            {
                await ReInit();
            }
        }
        public async Task ReDraw()
        {
            await ExecuteVoidJS("ZalvatiaDatatableComponent.redraw", Id);
        }
        /// <summary>
        /// Flattens filters into key/value pairs. String values are kept, nested string
        /// dictionaries are expanded, and other value types are dropped. Example: {name:"Ann",
        /// range:{from:"1", to:"5"}, n:3} gives (name,Ann), (from,1), (to,5).
        /// </summary>
        public async Task SearchTable(string value, Dictionary<string, object> filters)
        {
            List<KeyValuePair<string, string>> filterArray = new List<KeyValuePair<string, string>>();
            foreach (KeyValuePair<string, object> filter in filters)
            {
                if (filter.Value is string)
                {
                    filterArray.Add(new KeyValuePair<string, string>(filter.Key, (string)filter.Value));
                }
                else if (filter.Value is Dictionary<string, string> keyValuePairs)
                {
                    foreach (var filter_key_value in keyValuePairs)
                    {
                        filterArray.Add(new KeyValuePair<string, string>(filter_key_value.Key, filter_key_value.Value));
                    }
                }
            }
            await SearchTable(value, filterArray.ToArray());
        }
        /// <summary>
        /// With no pairs, only the global search value is sent. Otherwise each pair becomes a
        /// column index followed by a value, appended after the global value. Example:
        /// ("Name","Ann"), where Name is column 1, sends (Id, "", 1, "Ann"). A null global value is
        /// sent as an empty string.
        /// </summary>
        public async Task SearchTable(string value, params KeyValuePair<string, string>[] args)
        {
            if (!args.Any())
            {
                await ExecuteVoidJS("ZalvatiaDatatableComponent.search", Id, value ?? string.Empty);
            }
            else
            {
                var count = args.Length;
                if (count == 1)
                {
                    // The counts from one to ten each get their own call, because the script takes
                    // the pairs as separate arguments.
                    await ExecuteVoidJS("ZalvatiaDatatableComponent.search", Id, value ?? string.Empty, GetColummnIndex(args[0].Key), args[0].Value);
                }
                else if (count == 2)
                {
                    await ExecuteVoidJS("ZalvatiaDatatableComponent.search", Id, value ?? string.Empty, GetColummnIndex(args[0].Key), args[0].Value, GetColummnIndex(args[1].Key), args[1].Value);
                }
                else if (count == 3)
                {
                    await ExecuteVoidJS("ZalvatiaDatatableComponent.search", Id, value ?? string.Empty, GetColummnIndex(args[0].Key), args[0].Value, GetColummnIndex(args[1].Key), args[1].Value, GetColummnIndex(args[2].Key), args[2].Value);
                }
                else if (count == 4)
                {
                    await ExecuteVoidJS("ZalvatiaDatatableComponent.search", Id, value ?? string.Empty, GetColummnIndex(args[0].Key), args[0].Value, GetColummnIndex(args[1].Key), args[1].Value, GetColummnIndex(args[2].Key), args[2].Value, GetColummnIndex(args[3].Key), args[3].Value);
                }
                else if (count == 5)
                {
                    await ExecuteVoidJS("ZalvatiaDatatableComponent.search", Id, value ?? string.Empty, GetColummnIndex(args[0].Key), args[0].Value, GetColummnIndex(args[1].Key), args[1].Value, GetColummnIndex(args[2].Key), args[2].Value, GetColummnIndex(args[3].Key), args[3].Value, GetColummnIndex(args[4].Key), args[4].Value);
                }
                else if (count == 6)
                {
                    await ExecuteVoidJS("ZalvatiaDatatableComponent.search", Id, value ?? string.Empty, GetColummnIndex(args[0].Key), args[0].Value, GetColummnIndex(args[1].Key), args[1].Value, GetColummnIndex(args[2].Key), args[2].Value, GetColummnIndex(args[3].Key), args[3].Value, GetColummnIndex(args[4].Key), args[4].Value, GetColummnIndex(args[5].Key), args[5].Value);
                }
                else if (count == 7)
                {
                    await ExecuteVoidJS("ZalvatiaDatatableComponent.search", Id, value ?? string.Empty, GetColummnIndex(args[0].Key), args[0].Value, GetColummnIndex(args[1].Key), args[1].Value, GetColummnIndex(args[2].Key), args[2].Value, GetColummnIndex(args[3].Key), args[3].Value, GetColummnIndex(args[4].Key), args[4].Value, GetColummnIndex(args[5].Key), args[5].Value, GetColummnIndex(args[6].Key), args[6].Value);
                }
                else if (count == 8)
                {
                    await ExecuteVoidJS("ZalvatiaDatatableComponent.search", Id, value ?? string.Empty, GetColummnIndex(args[0].Key), args[0].Value, GetColummnIndex(args[1].Key), args[1].Value, GetColummnIndex(args[2].Key), args[2].Value, GetColummnIndex(args[3].Key), args[3].Value, GetColummnIndex(args[4].Key), args[4].Value, GetColummnIndex(args[5].Key), args[5].Value, GetColummnIndex(args[6].Key), args[6].Value, GetColummnIndex(args[7].Key), args[7].Value);
                }
                else if (count == 9)
                {
                    await ExecuteVoidJS("ZalvatiaDatatableComponent.search", Id, value ?? string.Empty, GetColummnIndex(args[0].Key), args[0].Value, GetColummnIndex(args[1].Key), args[1].Value, GetColummnIndex(args[2].Key), args[2].Value, GetColummnIndex(args[3].Key), args[3].Value, GetColummnIndex(args[4].Key), args[4].Value, GetColummnIndex(args[5].Key), args[5].Value, GetColummnIndex(args[6].Key), args[6].Value, GetColummnIndex(args[7].Key), args[7].Value, GetColummnIndex(args[8].Key), args[8].Value);
                }
                else if (count == 10)
                {
                    await ExecuteVoidJS("ZalvatiaDatatableComponent.search", Id, value ?? string.Empty, GetColummnIndex(args[0].Key), args[0].Value, GetColummnIndex(args[1].Key), args[1].Value, GetColummnIndex(args[2].Key), args[2].Value, GetColummnIndex(args[3].Key), args[3].Value, GetColummnIndex(args[4].Key), args[4].Value, GetColummnIndex(args[5].Key), args[5].Value, GetColummnIndex(args[6].Key), args[6].Value, GetColummnIndex(args[7].Key), args[7].Value, GetColummnIndex(args[8].Key), args[8].Value, GetColummnIndex(args[9].Key), args[9].Value);
                }
            }
        }

        /// <summary>
        /// Compares each column's Data with datafield case-insensitively and returns the first
        /// match's position. Example: "code" matches a column whose Data is "Code". It returns -1
        /// when nothing matches, and datafield must not be null.
        /// </summary>
        private int GetColummnIndex(string datafield)
        {
            int index = 0;
            foreach (var col in Columns)
            {
                if (col.Data != null && col.Data.ToLower() == datafield.ToLower())
                {
                    return index;
                }
                index++;
            }
            return -1;
        }
        /// <summary>
        /// Returns the column at that position, or a new empty DataColumn when out of range, so
        /// callers can read Data without a null check.
        /// </summary>
        private DataColumn GetColummn(int colindex)
        {
            int index = 0;
            foreach (var col in Columns)
            {
                if (index == colindex)
                {
                    return col;
                }
                index++;
            }
            return new DataColumn();
        }
        /// <summary>
        /// Greek texts for the table. Decimal "," and Thousands "." set number formatting, and the
        /// _START_, _END_, _TOTAL_, _MAX_ and _MENU_ placeholders are filled in by the script.
        /// </summary>
        private static LanguageOptions GetGreekLanguage()
        {
            return new LanguageOptions()
            {
                Aria = new AriaOptions()
                {
                    SortAscending = ": ενεργοποιήστε για αύξουσα ταξινόμηση της στήλης",
                    SortDescending = ": ενεργοποιήστε για φθίνουσα ταξινόμηση της στήλης"
                },
                Decimal = ",",
                Thousands = ".",
                EmptyTable = "Δεν υπάρχουν δεδομένα στον πίνακα",
                Info = "Εμφανίζονται _START_ έως _END_ από _TOTAL_ εγγραφές",
                InfoEmpty = "Εμφανίζονται 0 έως 0 από 0 εγγραφές",
                InfoFiltered = "(φιλτραρισμένες από _MAX_ συνολικά εγγραφές)",
                LengthMenu = "_MENU_",
                LoadingRecords = "Φόρτωση...",
                Processing = "Επεξεργασία...",
                Search = "Αναζήτηση:",
                ZeroRecords = "Δεν βρέθηκαν εγγραφές που να ταιριάζουν",
                SearchPlaceholder = "Αναζήτηση..."
            };
        }
        /// <summary>
        /// Selects a row by simulating a click in the script. Example: Id "t1", index 2 with
        /// checkboxes targets "#t1 tbody tr:eq(2) td:first-child input[type=\"checkbox\"]"; without
        /// checkboxes it targets the row's td cells.
        /// </summary>
        public Task SelectRowByIndex(int index)
        {
            return JS.InvokeVoidAsync("ZalvatiaHtmlElementComponent.click", $"#{Id} tbody tr:eq({index}) td" + (SelectStyle != null && ShowCheckbox ? ":first-child input[type=\"checkbox\"]" : ""));
        }
        /// <summary>
        /// The id is passed as its string form.
        /// </summary>
        public Task SelectRow(object dtid)
        {
            return JS.InvokeVoidAsync("ZalvatiaDatatableComponent.selectRow", Id, dtid.ToString());
        }
        public async Task ScrollToPosition(int index)
        {
            await JS.InvokeVoidAsync("ZalvatiaDatatableComponent.scrollToPosition", Id, index);
        }
        /// <summary>
        /// These getters read the live table state from the script at call time, deserialized into
        /// the declared types.
        /// </summary>
        public Task<Common.Libs.Models.Search?> GetSearch()
        {
            return JS.InvokeAsync<Common.Libs.Models.Search>("ZalvatiaDatatableComponent.getSearch", Id);
        }
        public Task<OrderOptions[]?> GetOrder()
        {
            return JS.InvokeAsync<OrderOptions[]>("ZalvatiaDatatableComponent.getOrder", Id);
        }
        public Task<Column?[]> GetColumns()
        {
            return JS.InvokeAsync<Column[]>("ZalvatiaDatatableComponent.getColumns", Id);
        }
        public Task<int> GetCount()
        {
            return JS.InvokeAsync<int>("ZalvatiaDatatableComponent.getCount", Id);
        }
        /// <summary>
        /// Builds a request description from the current table state. Start, Length and Draw are
        /// fixed at zero, and columns and search come from the script.
        /// </summary>
        public async Task<DataTablePostDto> GetDataTablePost()
        {
            DataTablePostDto res = new()
            {
                Start = 0,
                Length = 0,
                Draw = 0,
                Columns = [.. await GetColumns()],
                Search = await GetSearch()
            };
            // When ordering is off, every column is marked not orderable and Order is left unset.
            foreach (var col in res.Columns)
            {
                if (!this.Ordering) col.Orderable = false;
            }
            if (this.Ordering)
            {
                var order = await GetOrder();
                res.Order = [];
                foreach (var o in order)
                {
                    res.Order.Add(new Common.Libs.Models.Order
                    {
                        Column = o.ColumnIndex,
                        Dir = o.Direction.GetDescription()
                    });
                }
            }
            return res;
        }
        /// <summary>
        /// Builds a multipart form in the table's server-request field format, with a column search
        /// on KeyFieldname set to dtid, and posts it to DataUrl. It returns the Draw field of the
        /// reply, or 0 when there is no URL, the method is not POST, or the response fails.
        /// </summary>
        public async Task<int> GetRowIndexById(object dtid)
        {
            if (!string.IsNullOrEmpty(DataUrl) && DataUrlMethod.ToUpper() == "POST")
            {
                var columnindex = GetColummnIndex(KeyFieldname);
                var search = await JS.InvokeAsync<Common.Libs.Models.Search>("ZalvatiaDatatableComponent.getSearch", Id);
                var order = await JS.InvokeAsync<OrderOptions[]>("ZalvatiaDatatableComponent.getOrder", Id);
                // Example: KeyFieldname "Code" at column 3 and dtid 17 give columns[3][data]=Code
                // and columns[3][search][value]=17, alongside the table's current global search
                // value.
                var form = new MultipartFormDataContent
                {
                    { new StringContent("-100"), "draw" },
                    { new StringContent(KeyFieldname), $"columns[{columnindex}][data]" },
                    { new StringContent(dtid.ToString()), $"columns[{columnindex}][search][value]" },
                    { new StringContent("false"), $"columns[{columnindex}][search][regex]" },
                    { new StringContent("false"), $"columns[{columnindex}][searchable]" },
                    { new StringContent(search.Value), "search[value]" },
                    { new StringContent("false"), "search[regex]" }
                };
                var olen = 0;
                // Each current order entry adds order[n] fields and fills that column's data,
                // searchable and orderable fields, using GetColummn for the data name.
                foreach (var o in order)
                {
                    form.Add(new StringContent(o.ColumnIndex.ToString()), $"order[{olen}][column]");
                    form.Add(new StringContent(o.Direction.GetDescription()), $"order[{olen}][dir]");
                    form.Add(new StringContent(GetColummn(o.ColumnIndex).Data), $"columns[{o.ColumnIndex}][data]");
                    form.Add(new StringContent("false"), $"columns[{o.ColumnIndex}][searchable]");
                    form.Add(new StringContent("true"), $"columns[{o.ColumnIndex}][orderable]");
                    olen++;
                }
                // The response is disposed by the using block; a non-success status falls through
                // to return 0.
                using (var response = await Http.PostAsync(DataUrl, form))
                {
                    if (response.IsSuccessStatusCode)
                    {
                        var contents = await response.Content.ReadAsStringAsync();
                        var result = JsonConvert.DeserializeObject<DatatableBaseResult>(contents);
                        return result.Draw;
                    }
                }
            }
            return 0;
        }
        /// <summary>
        /// These class helpers are thin script wrappers that target the whole header, the whole
        /// body, or one column by index.
        /// </summary>
        public Task AddTableHeaderClass(string classname)
        {
            return JS.InvokeVoidAsync("ZalvatiaDatatableComponent.addTableHeaderClass", Id, classname);
        }
        public Task RemoveTableHeaderClass(string classname)
        {
            return JS.InvokeVoidAsync("ZalvatiaDatatableComponent.removeTableHeaderClass", Id, classname);
        }
        public Task AddTableBodyClass(string classname)
        {
            return JS.InvokeVoidAsync("ZalvatiaDatatableComponent.addTableBodyClass", Id, classname);
        }
        public Task RemoveTableBodyClass(string classname)
        {
            return JS.InvokeVoidAsync("ZalvatiaDatatableComponent.removeTableBodyClass", Id, classname);
        }
        public Task AddColumnClass(string classname, int colIndex)
        {
            return JS.InvokeVoidAsync("ZalvatiaDatatableComponent.addColumnClass", Id, colIndex, classname);
        }
        public Task RemoveColumnClass(string classname, int colIndex)
        {
            return JS.InvokeVoidAsync("ZalvatiaDatatableComponent.removeColumnClass", Id, colIndex, classname);
        }
        /// <summary>
        /// The enum overloads pass the value's Description text, so enums such as TextColor map to
        /// their CSS class names.
        /// </summary>
        public Task AddTableHeaderClass(Enum classname)
        {
            return AddTableHeaderClass(classname.GetDescription());
        }
        public Task RemoveTableHeaderClass(Enum classname)
        {
            return RemoveTableHeaderClass(classname.GetDescription());
        }
        public Task AddTableBodyClass(Enum classname)
        {
            return AddTableBodyClass(classname.GetDescription());
        }
        public Task RemoveTableBodyClass(Enum classname)
        {
            return RemoveTableBodyClass(classname.GetDescription());
        }
        public Task AddColumnClass(Enum classname, int colIndex)
        {
            return AddColumnClass(classname.GetDescription(), colIndex);
        }
        public Task RemoveColumnClass(Enum classname, int colIndex)
        {
            return RemoveColumnClass(classname.GetDescription(), colIndex);
        }
        /// <summary>
        /// Wraps the table in a CascadingValue of this instance so nested components can reach the
        /// table. The sequence numbers are fixed literals, as render-tree diffing requires.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<CascadingValue<Datatable<TItem>>>(0);
            builder.AddComponentParameter(1, "Value", this);
            builder.AddComponentParameter(2, "ChildContent", (RenderFragment)(tableBuilder =>
            {
                tableBuilder.OpenElement(3, "table");
                tableBuilder.AddAttribute(4, "id", Id);
                tableBuilder.AddAttribute(5, "class", "table table-row-bordered gy-5 " + EnumExtensions.GetDescriptions(Classes));
                tableBuilder.OpenElement(6, "thead");
                tableBuilder.AddAttribute(7, "class", $"{HeaderTextWrap?.GetDescription()} {HeaderTextColor?.GetDescription()} {HeaderFontWeight?.GetDescription()} {HeaderFontSize?.GetDescription()} {(HideHeader ? "d-none" : "")}");
                tableBuilder.OpenElement(8, "tr");
                // The checkbox column is emitted before ChildContent, so it becomes column 0.
                // Init's order filtering and SelectRowByIndex's first-child selector depend on
                // that position.
                if (SelectStyle != null && ShowCheckbox)
                {
                    tableBuilder.OpenComponent<DataColumn>(9);
                    // Binding Data to KeyFieldname makes each row checkbox's value the row's key,
                    // HTML-encoded in OnRender.
                    tableBuilder.AddComponentParameter(10, "Data", KeyFieldname);
                    tableBuilder.AddComponentParameter(11, "Orderable", false);
                    tableBuilder.AddComponentParameter(12, "ClassName", "sorting_disabled");
                    tableBuilder.AddComponentParameter(13, "OnRender", new Func<DataColumn.RenderArgs, string>(args =>
                        "<div class=\"form-check form-check-sm form-check-custom form-check-solid\"> <input class=\"form-check-input\" type=\"checkbox\" value=\"" + WebUtility.HtmlEncode(args.Data) + "\"/></div>"));
                    tableBuilder.AddAttribute(14, "ChildContent", (RenderFragment)(headerBuilder =>
                    {
                        headerBuilder.OpenElement(15, "div");
                        headerBuilder.AddAttribute(16, "class", "form-check form-check-sm form-check-custom form-check-solid me-3");
                        headerBuilder.OpenElement(17, "input");
                        headerBuilder.AddAttribute(18, "class", "form-check-input");
                        headerBuilder.AddAttribute(19, "type", "checkbox");
                        // The header checkbox carries data-kt-check attributes that point at every
                        // .form-check-input inside this table.
                        headerBuilder.AddAttribute(20, "data-kt-check", "true");
                        headerBuilder.AddAttribute(21, "data-kt-check-target", "#" + Id + " .form-check-input");
                        headerBuilder.AddAttribute(22, "value", "1");
                        headerBuilder.CloseElement();
                        headerBuilder.CloseElement();
                    }));
                    tableBuilder.CloseComponent();
                }
                tableBuilder.AddContent(23, ChildContent);
                tableBuilder.CloseElement();
                tableBuilder.CloseElement();
                tableBuilder.CloseElement();
            }));
            builder.CloseComponent();
        }
        /// <summary>
        /// Filled from the select.dt and deselect.dt payloads by Newtonsoft, with each Data entry
        /// deserialized as TItem.
        /// </summary>
        public class SelectEventArgs : EventArgs
        {
            public string Type { get; set; }

            public int[] Indexes { get; set; }

            public TItem[] Data { get; set; }
        }
        /// <summary>
        /// Filled from the onrowclick payload; Id is the row id string, when the script supplies
        /// one.
        /// </summary>
        public class RowClickEventArgs : EventArgs
        {
            public int Index { get; set; }

            public string? Id { get; set; }

            public TItem Data { get; set; }
        }
        /// <summary>
        /// Filled from the oncellclick payload; Data holds the cell value as text.
        /// </summary>
        public class CellClickEventArgs : EventArgs
        {
            public int ColumnIndex { get; set; }

            public int RowIndex { get; set; }

            public string? RowId { get; set; }

            public string Data { get; set; }
        }
    }
}
