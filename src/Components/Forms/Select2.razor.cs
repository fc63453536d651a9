/*
 * Renders a select element that a JavaScript select2 widget takes over, builds its options from
 * Datasource through reflection, and relays the widget's events back to .NET callbacks.
 * OnInitialized fills the attribute set and creates the object reference, and OnParametersSetAsync
 * refreshes the class and disabled state. On first render, OnAfterRenderAsync registers JS
 * handlers that call the JSInvokable methods by name, then applies the template and default value.
 * Items are matched to widget values by comparing GetItemValue key strings with the ids sent from
 * JS. When a FilterMenu is cascaded and FilterName is set, change events store the selection in
 * FilterMenu.Filters, and the menu's showing event reads it back to restore the widget.
 */
using Gallelin.Components.Menu;
using Gallelin.Enums;
using Gallelin.Extensions;
using Gallelin.Norrotor.Libs;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;
using System.Text.Json;

namespace Gallelin.Components.Forms
{
	public class Select2<TItem> : KTComponent,IDisposable, IAsyncDisposable
	{
		/// <summary>
		/// Created in OnInitialized so that it exists before the first render hands it to JS. Both
		/// dispose paths release it.
		/// </summary>
		DotNetObjectReference<Select2<TItem>> _dotNetRef;
		/// <summary>
		/// Kept so DisposeAsync can unsubscribe the exact delegate that was added to
		/// OnShowingEvent.
		/// </summary>
		Action<FilterMenu> _onFilterMenuShowing;

		[Parameter] public bool HideSearch { get; set; } = false;
		[Parameter] public bool AllowClear { get; set; } = false;
		[Parameter] public bool AllowMultiple { get; set; } = false;
		[Parameter] public string Placeholder { get; set; } = string.Empty;
		[Parameter] public bool CloseOnSelect { get; set; } = true;
		[Parameter] public SelectSize SelectSize { get; set; } = SelectSize.Medium;
		[Parameter] public SelectStyle SelectStyle { get; set; }
		[Parameter] public Width SelectWidth { get; set; } = Width.Auto;
		[Parameter] public WidthMin DropDownWidth { get; set; } = WidthMin.Auto;
		[Parameter] public IEnumerable<TItem> Datasource { get; set; }
		[Parameter] public string CustomTemplate { get; set; }
		/// <summary>
		/// These field names are read by reflection as public properties. For primitive or string
		/// items, the item itself is used and the name is ignored.
		/// </summary>
		[Parameter] public string KeyFieldName { get; set; } = "Key";
		[Parameter] public string DisplayFieldName { get; set; } = "Value";
		[Parameter] public string SubDisplayFieldName { get; set; } = "SubValue";
		[Parameter] public string GroupDisplayFieldName { get; set; }
		[Parameter] public Func<TItem, string> CustomDisplay { get; set; }
		[Parameter] public string OrderFieldName { get; set; } = string.Empty;
		[Parameter] public Func<TItem, Object> CustomOrder { get; set; }
		[Parameter] public string GroupFieldName { get; set; } = string.Empty;
		[Parameter] public Func<TItem, bool> ItemEnable { get; set; }
		[Parameter] public Func<TItem, bool> ItemVisible { get; set; }
		[Parameter] public Func<bool> DisableControl { get; set; }

		[Parameter] public EventCallback<TItem> OnSelect { get; set; }
		[Parameter] public EventCallback<TItem[]> OnSelectMultiple { get; set; }
		[Parameter] public EventCallback<TItem> OnUnSelect { get; set; }
		[Parameter] public EventCallback<TItem[]> OnUnSelectMultiple { get; set; }

		[Parameter] public EventCallback<TItem> OnChange { get; set; }
		[Parameter] public EventCallback<TItem[]> OnChangeMultiple { get; set; }

		/// <summary>
		/// Compared by ToString with each item's key string, and applied only on the first render.
		/// </summary>
		[Parameter] public object DefaultValue { get; set; }

		[Inject] IKTTheme KTTheme { get; set; }

		[CascadingParameter] internal FilterMenu FilterMenu { get; set; }
		[Parameter] public string FilterName { get; set; }

		/// <summary>
		/// Filled with Add in OnInitialized, so a duplicate key there would throw. Only "class" and
		/// "disabled" are rewritten on later parameter sets.
		/// </summary>
		private Dictionary<string, object> Attributes { get; set; } = new();

		/// <summary>
		/// Shape of each entry returned by the JS "selected" call. Only Id is used for matching.
		/// </summary>
		private class Select2ResultModel
		{
			public string Id { get; set; }
			public string Text { get; set; }
		}

		protected override void BuildRenderTree(RenderTreeBuilder builder)
		{
			builder.OpenComponent<DynamicElement>(0);
			builder.AddComponentParameter(1, "Name", "select");
			builder.AddComponentParameter(2, "Parameters", Attributes);
			builder.AddAttribute(3, "ChildContent", (RenderFragment)BuildOptions);
			builder.CloseComponent();
		}

		private void BuildOptions(RenderTreeBuilder builder)
		{
			// Without a group field, a single null group acts as a marker, so the loop below runs
			// once over the whole datasource without an optgroup.
			IEnumerable<IGrouping<string, TItem>> groups = null;
			if (!string.IsNullOrEmpty(GroupFieldName) && Datasource != null)
				groups = Datasource.ToList().GroupBy(g => GetItemValue(g, GroupFieldName));

			if (groups == null)
				groups = new List<IGrouping<string, TItem>> { null };

			// In single mode the empty first option keeps the browser from preselecting the first
			// real item.
			if (!AllowMultiple) builder.AddMarkupContent(4, "<option></option>");

			foreach (var group in groups)
			{
				IEnumerable<TItem> items = group;
				if (Datasource != null)
				{
					// A null group (the marker) falls back to the full datasource. Ordering is
					// applied within each group, not across groups.
					IEnumerable<TItem> source = items ?? Datasource.ToList();
					if (CustomOrder != null) items = source.OrderBy(d => CustomOrder(d));
					else if (!string.IsNullOrEmpty(OrderFieldName)) items = source.OrderBy(d => GetItemValue(d, OrderFieldName));
					else items = source;
				}

				// Reached only when Datasource is null, in which case nothing is rendered for the
				// group.
				if (items == null) continue;

				if (group != null && group.Key != null)
				{
					if (!items.Any()) continue;

					builder.OpenElement(5, "optgroup");
					builder.AddAttribute(6, "class", "bg-light");
					// The label comes from the first item's GroupDisplayFieldName when set. For
					// example, group key "EU" with GroupDisplayFieldName "RegionName" shows that
					// item's RegionName, otherwise "EU".
					builder.AddAttribute(7, "label", !string.IsNullOrEmpty(GroupDisplayFieldName) ? GetItemValue(items.First(), GroupDisplayFieldName) : group.Key);
					BuildItems(builder, items);
					builder.CloseElement();
				}
				else
				{
					BuildItems(builder, items);
				}
			}
		}

		private void BuildItems(RenderTreeBuilder builder, IEnumerable<TItem> items)
		{
			foreach (var item in items)
			{
				// An empty KeyFieldName renders no options at all, since every item is skipped.
				if (string.IsNullOrEmpty(KeyFieldName)) continue;

				string display = string.Empty;
				if (CustomDisplay != null) display = CustomDisplay(item);
				else if (!string.IsNullOrEmpty(DisplayFieldName)) display = GetItemValue(item, DisplayFieldName);

				// Hidden items are skipped entirely, not just disabled.
				if (ItemVisible != null && !ItemVisible(item)) continue;

				builder.OpenElement(10, "option");
				// Gets an empty string when the item has no such property or its value is null.
				builder.AddAttribute(11, "data-kt-rich-content-subcontent", GetItemValue(item, SubDisplayFieldName));
				if (ItemEnable != null && !ItemEnable(item)) builder.AddAttribute(12, "disabled");
				builder.AddAttribute(13, "value", GetItemValue(item, KeyFieldName));
				builder.AddContent(14, display);
				builder.CloseElement();
			}
		}

		protected override void OnInitialized()
		{
			_dotNetRef = DotNetObjectReference.Create(this);

			Attributes.Add("Id", this.Id);
			Attributes.Add("data-control", "select2");

			Attributes.Add("data-placeholder", this.Placeholder);
			// Booleans are written as "true"/"false" strings because data attributes carry text.
			Attributes.Add("data-hide-search", HideSearch == true ? "true" : "false");
			Attributes.Add("data-dropdown-css-class", DropDownWidth.GetDescription());
			Attributes.Add("data-allow-clear", AllowClear == true ? "true" : "false");
			Attributes.Add("data-close-on-select", CloseOnSelect == true ? "true" : "false");

			if (DisableControl != null && DisableControl.Invoke()) { Attributes.Add("disabled", ""); }
			if (AllowMultiple) { Attributes.Add("multiple", "multiple"); }
			if (Style != null) { Attributes.Add("style", Style); }
			// Tag is used as an attribute name with an empty value.
			if (Tag != null) Attributes.Add(Tag, "");

			if (Tooltip != null)
			{
				Attributes.Add("data-bs-toggle", ToggleKind.Tooltip.GetDescription());
				Attributes.Add("title", Tooltip);
			}

			base.OnInitialized();
		}
		protected override async Task OnInitializedAsync()
		{
			await base.OnInitializedAsync();
		}

		protected override async Task OnParametersSetAsync()
		{
			await base.OnParametersSetAsync();
			// Rebuilt on every parameter set, so changes to size, style or width take effect on
			// rerender.
			Attributes["class"] = $"form-select {SelectSize.GetDescription()} {SelectStyle.GetDescription()} {SelectWidth.GetDescription()} {GetClasses()}";

			// DisableControl is re-evaluated on each parameter set. Removing the key when it
			// returns false re-enables the select.
			if (DisableControl != null && DisableControl.Invoke()) { Attributes["disabled"] = ""; }
			else Attributes.Remove("disabled");
		}

		protected override async Task OnAfterRenderAsync(bool firstRender)
		{
			await base.OnAfterRenderAsync(firstRender);

			if (firstRender)
			{
				if (this.FilterMenu != null && !string.IsNullOrEmpty(this.FilterName))
				{
					// Restores the widget from the stored filter. A string such as "1| 2 |"
					// splits, trimmed and without empty entries, into ["1","2"]. A group
					// dictionary has all of its values split and merged into one key list. Single
					// mode uses only the first key, and a missing filter clears the selection.
					this.FilterMenu.OnShowingEvent += _onFilterMenuShowing = async e =>
					{
						if (this.FilterMenu.Filters.ContainsKey(this.FilterName))
						{
							string[] selectedKeys = [];
							if (this.FilterMenu.Filters[this.FilterName] is string)
							{
								selectedKeys = this.FilterMenu.Filters[this.FilterName].ToString().Split('|', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries);
							}
							else if (this.FilterMenu.Filters[this.FilterName] is Dictionary<string, string> values)
							{
								List<string> keys = new List<string>();
								foreach (string[] groupKeys in values.Values.Select(v => v.Split('|', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries)).ToArray())
								{
									keys.AddRange(groupKeys);
								}
								selectedKeys = keys.ToArray();
							}

							// The string[] resolves to the string key overload, so the keys go to
							// JS unchanged.
							if (this.AllowMultiple) await this.SetSelectedItems(selectedKeys);
							else await this.SetSelectedItems(selectedKeys[0]);
						}
						else
							await this.ClearSelectedItems();
					};
				}

				// The last argument of each call must match a JSInvokable identifier below.
				// Renaming one side breaks the callback.
				await ExecuteVoidJS("EpsSelect2Component.onSelect", Id, _dotNetRef, "select_Select2Component");
				await ExecuteVoidJS("EpsSelect2Component.onUnSelect", Id, _dotNetRef, "unselect_Select2Component");
				await ExecuteVoidJS("EpsSelect2Component.onChange", Id, _dotNetRef, "change_Select2Component");

				if (!string.IsNullOrEmpty(CustomTemplate))
					await ExecuteVoidJS("EpsSelect2Component.setOptions", Id, CustomTemplate);

				// A missing match gives a null item for reference types, which GetItemValue turns
				// into an empty key.
				if (DefaultValue != null && Datasource != null)
					await this.SetSelectedItems(Datasource.FirstOrDefault(d => GetItemValue(d, KeyFieldName) == DefaultValue.ToString()));
			}
		}

		/// <summary>
		/// Resolves a field to a string. A null item or a missing or null property gives an empty
		/// string, and primitive or string items return their own ToString. For example, an item
		/// with Key = 5 and field "Key" gives "5".
		/// </summary>
		private string GetItemValue(TItem item, string field)
		{
			if (item == null) return string.Empty;
			Type t = item.GetType();
			if (t.IsPrimitive || t.Equals(typeof(string)))
				return item.ToString();

			System.Reflection.PropertyInfo p = item.GetType().GetProperty(field);
			if (p != null)
			{
				object? o = p.GetValue(item, null);
				if (o != null) return o.ToString();
			}

			return string.Empty;
		}

		public async Task SetSelectedItems(params string[] keys)
		{
			await ExecuteVoidJS("EpsSelect2Component.setvalue", Id, keys);
		}

		public async Task SetSelectedItems(params TItem[] item)
		{
			await ExecuteVoidJS("EpsSelect2Component.setvalue", Id, item.Select(i => GetItemValue(i, KeyFieldName)).ToArray());
		}
		public async Task SetSelectedItems(params object[] itemKeys)
		{
			// Keeps only keys present in Datasource. Enum values are cast to int first, so an enum
			// member with value 2 matches the key "2". Other values compare by ToString.
			var keys = this.Datasource.Where(d => itemKeys.Any(i => this.GetItemValue(d, this.KeyFieldName) == (i is Enum ? ((int)i).ToString() : i.ToString()))).Select(c => this.GetItemValue(c, this.KeyFieldName));
			await ExecuteVoidJS("EpsSelect2Component.setvalue", Id, keys.ToArray());
		}

		public async Task ClearSelectedItems()
		{
			// Passes null as the value list to clear the selection.
			await ExecuteVoidJS("EpsSelect2Component.setvalue", Id, null);
		}

		/// <summary>
		/// Returns default when nothing is selected or no selected id matches an item.
		/// </summary>
		public async Task<TItem> GetSelectedItem()
		{
			var items = await GetSelectedItems();
			return items.FirstOrDefault();
		}

		/// <summary>
		/// Maps each id returned by JS to the first datasource item with that key, in the order JS
		/// returns them. Ids with no matching item are dropped.
		/// </summary>
		public async Task<List<TItem>> GetSelectedItems()
		{
			var values = await ExecuteJS<Select2ResultModel[]>("EpsSelect2Component.selected", Id);

			var results = new List<TItem>();
			if (values != null)
			{
				foreach (var s in values)
				{
					var item = Datasource.FirstOrDefault(d => GetItemValue(d, KeyFieldName) == s.Id);
					if (item != null)
						results.Add(item);
				}
			}
			return results;
		}

		public string GetTemplate()
		{
			return "\r\n" +
				   "\t\t\t\t\t\t\t<div class=\"d-flex align-items-center\">\r\n" +
				   "\t\t\t\t\t\t\t\t<div class=\"d-flex flex-column\">\r\n" +
				   $"\t\t\t\t\t\t\t\t\t<span class=\"fs-5 fw-bold lh-1\">@{DisplayFieldName}</span>\r\n" +
				   $"\t\t\t\t\t\t\t\t\t<span class=\"@disabledClass fs-6\">@{SubDisplayFieldName}</span>\r\n" +
				   "\t\t\t\t\t\t\t\t</div>\r\n" +
				   "\t\t\t\t\t\t\t</div>";
		}

		/// <summary>
		/// Called from JS with the key value. In multiple mode a JSON array is expected, any other
		/// kind is ignored, and unmatched keys are skipped. In single mode an empty or null value
		/// invokes OnSelect with the default item.
		/// </summary>
		[JSInvokable("select_Select2Component")]
		public async Task OnSelectInvoke(object value)
		{
			if (AllowMultiple)
			{
				JsonElement json = (JsonElement)value;
				if (json.ValueKind == JsonValueKind.Array)
				{
					List<TItem> items = new List<TItem>();
					foreach (JsonElement j in json.EnumerateArray())
					{
						var item = Datasource.FirstOrDefault(d => GetItemValue(d, KeyFieldName) == j.GetString());
						if (item != null) items.Add(item);
					}

					if (OnSelectMultiple.HasDelegate)
					{
						await OnSelectMultiple.InvokeAsync(items.ToArray());
					}
				}
			}
			else
			{
				// For a JSON string element, ToString yields the plain string, which is compared
				// with item keys.
				string? strval = value != null ? value.ToString() : null;
				if (OnSelect.HasDelegate)
				{
					if (string.IsNullOrEmpty(strval)) await OnSelect.InvokeAsync();
					else if (Datasource != null)
					{
						var item = Datasource.FirstOrDefault(d => GetItemValue(d, KeyFieldName) == strval);
						// Passes the default item when no key matches.
						await OnSelect.InvokeAsync(item);
					}
				}
			}
		}

		/// <summary>
		/// Mirrors OnSelectInvoke, routing to the unselect callbacks.
		/// </summary>
		[JSInvokable("unselect_Select2Component")]
		public async Task OnUnSelectInvoke(object value)
		{
			if (AllowMultiple)
			{
				JsonElement json = (JsonElement)value;
				if (json.ValueKind == JsonValueKind.Array)
				{
					List<TItem> items = new List<TItem>();
					foreach (JsonElement j in json.EnumerateArray())
					{
						var item = Datasource.FirstOrDefault(d => GetItemValue(d, KeyFieldName) == j.GetString());
						if (item != null) items.Add(item);
					}

					if (OnUnSelectMultiple.HasDelegate)
					{
						await OnUnSelectMultiple.InvokeAsync(items.ToArray());
					}
				}
			}
			else
			{
				string? strval = value != null ? value.ToString() : null;
				if (OnUnSelect.HasDelegate)
				{
					if (string.IsNullOrEmpty(strval)) await OnUnSelect.InvokeAsync();
					else if (Datasource != null)
					{
						var item = Datasource.FirstOrDefault(d => GetItemValue(d, KeyFieldName) == strval);
						await OnUnSelect.InvokeAsync(item);
					}
				}
			}
		}

		/// <summary>
		/// Handles the same values as OnSelectInvoke, then also writes the new selection into the
		/// cascaded filter.
		/// </summary>
		[JSInvokable("change_Select2Component")]
		public async Task OnChangeInvoke(object value)
		{
			if (AllowMultiple)
			{
				JsonElement json = (JsonElement)value;
				if (json.ValueKind == JsonValueKind.Array)
				{
					List<TItem> items = new List<TItem>();
					foreach (JsonElement j in json.EnumerateArray())
					{
						var item = Datasource.FirstOrDefault(d => GetItemValue(d, KeyFieldName) == j.GetString());
						if (item != null) items.Add(item);
					}

					if (OnChangeMultiple.HasDelegate)
					{
						await OnChangeMultiple.InvokeAsync(items.ToArray());
					}
				}
			}
			else
			{
				if (OnChange.HasDelegate)
				{
					string? strval = value != null ? value.ToString() : null;
					if (string.IsNullOrEmpty(strval))
					{
						await OnChange.InvokeAsync();
					}
					else if (Datasource != null)
					{
						var item = Datasource.FirstOrDefault(d => GetItemValue(d, KeyFieldName) == strval);
						await OnChange.InvokeAsync(item);
					}
				}
			}

			if (this.FilterMenu != null && !string.IsNullOrEmpty(this.FilterName))
			{
				// Removed first, so an empty selection leaves no filter entry.
				this.FilterMenu.Filters.Remove(this.FilterName);

				JsonElement json = (JsonElement)value;
				if (json.ValueKind == JsonValueKind.String)
				{
					if (!string.IsNullOrEmpty(json.GetString()))
					{
						this.FilterMenu.Filters[this.FilterName] = json.GetString();
					}
				}
				else if (json.ValueKind == JsonValueKind.Array)
				{
					if (!string.IsNullOrEmpty(json.GetRawText()))
					{
						var values = JsonSerializer.Deserialize<string[]>(json.GetRawText());
						if (!string.IsNullOrEmpty(this.GroupFieldName))
						{
							// Each key is looked up in Datasource and grouped by its group field,
							// giving the dictionary shape the showing handler reads back. For
							// example, keys "1" and "3" in group "A" plus "7" in group "B" give
							// {A:"1|3", B:"7"}.
							var groups = values.GroupBy(v => GetItemValue(Datasource.First(d => GetItemValue(d, KeyFieldName) == v), this.GroupFieldName));
							if (groups.Any())
							{
								var dicFilter = new Dictionary<string, string>();
								foreach (var group in groups)
								{
									dicFilter[group.Key] = string.Join('|', group);
								}
								this.FilterMenu.Filters[this.FilterName] = dicFilter;
							}
						}
						else if (values.Any())
						{
							// Without grouping, the keys are stored as one pipe-joined string such
							// as "1|3|7". An empty array stores nothing.
							this.FilterMenu.Filters[this.FilterName] = string.Join('|', values);
						}
					}
				}
			}
		}

		/// <summary>
		/// Synchronous disposal only releases the object reference. It neither unsubscribes from
		/// the filter menu nor tears down the JS widget.
		/// </summary>
		public void Dispose()
		{
			_dotNetRef?.Dispose();
		}

		async ValueTask IAsyncDisposable.DisposeAsync()
		{
			// Removes the stored delegate. When nothing was subscribed the field is null and the
			// removal has no effect.
			if (this.FilterMenu != null) this.FilterMenu.OnShowingEvent -= _onFilterMenuShowing;
			// The JS widget is disposed before the reference it was given is released.
			await ExecuteVoidJS("EpsSelect2Component.dispose", Id);
			_dotNetRef?.Dispose();
		}
	}
}
