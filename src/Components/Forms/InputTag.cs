/*
 * Turns an input into a tag editor driven by JS functions keyed by Id. OnInitialized creates a
 * .NET object reference and writes the initial tags into the value attribute as a JSON array.
 * After the first render, OnAfterRenderAsync initialises the editor with the settings from
 * CreateSettings and registers three callbacks, which reach OnChangeInvoke, OnAddInvoke and
 * OnRemoveInvoke through that reference. Tag edits arrive either as a DOM change event, which
 * updates Value and raises ValueChanged, or through those callbacks, which raise OnChange, OnAdd
 * and OnRemove. Async disposal destroys the editor instance and then releases the reference.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using System.Threading.Tasks;
using Gallelin.Enums;
using Gallelin.Extensions;
using Gallelin.Norrotor.Libs;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;
using JsonConvert = Newtonsoft.Json.JsonConvert;

namespace Gallelin.Components.Forms
{
    public class InputTag : KTComponent, IDisposable, IAsyncDisposable
    {
        [Inject] private IKTTheme KTTheme { get; set; }

        [Parameter] public string[]? Value { get; set; }

        [Parameter]
        public EventCallback<string[]> ValueChanged { get; set; }

        [Parameter] public string Placeholder { get; set; }

        /// <summary>
        /// The delimiters for the input value separation.
        /// </summary>
        [Parameter] public string[]? Delimiters { get; set; } = new string[] { "," };

        [Parameter] public string? Pattern { get; set; }

        [Parameter] public bool Trim { get; set; } = true;

        [Parameter] public bool PasteAsTags { get; set; } = true;

        [Parameter] public bool AllowDuplicates { get; set; }

        /// <summary>
        /// Sent to the editor in the settings; this component does not count tags itself.
        /// </summary>
        [Parameter] public int MaxTags { get; set; } = 10;

        [Parameter] public bool ReadOnly { get; set; }

        /// <summary>
        /// Checked together with ReadOnly when parameters are set; either one disables the input.
        /// </summary>
        [Parameter] public Func<bool>? IsReadOnly { get; set; }

        [Parameter] public FormControlSize ControlSize { get; set; }

        [Parameter] public FormControlStyle ControlStyle { get; set; }

        [Parameter] public EventCallback<string[]> OnChange { get; set; }

        [Parameter] public EventCallback<string> OnAdd { get; set; }

        [Parameter] public EventCallback<string> OnRemove { get; set; }

        private Dictionary<string, object> Attributes { get; set; } = new Dictionary<string, object>();

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DynamicElement>(0);
            builder.AddComponentParameter(1, "Name", "input");
            builder.AddComponentParameter(2, "Parameters", Attributes);
            builder.CloseComponent();
        }

        protected override void OnInitialized()
        {
            // Created before the first render, so the reference already exists when
            // OnAfterRenderAsync hands it to JS.
            _dotNetRef = DotNetObjectReference.Create(this);

            Attributes.Add("Id", Id);
            Attributes.Add("class", "form-control " + $"{ControlSize.GetDescription()}" + " " + GetClasses());
            // A null Value is written as [], and ["a","b"] is written as the JSON text ["a","b"].
            Attributes.Add("value", JsonSerializer.Serialize(Value ?? [])); // Tagify loads its first tags from it
            Attributes.Add("onchange", async (ChangeEventArgs e) =>
            {
                // An empty string becomes null rather than an empty array; otherwise the text is a
                // JSON list of objects, so [{"Value":"a"},{"Value":"b"}] gives ["a","b"].
                Value = string.IsNullOrEmpty((string?)e.Value)
                    ? null
                    : JsonConvert.DeserializeObject<List<InputTagData>>((string?)e.Value)?.Select(x => x.Value).ToArray();
                if (ValueChanged.HasDelegate)
                {
                    await ValueChanged.InvokeAsync(Value);
                }
            });


            base.OnInitialized();
        }

        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            await base.OnAfterRenderAsync(firstRender);

            if (firstRender)
            {
                // Init runs before the three registrations, and each registration passes the
                // identifier of a JSInvokable method below; the two names must match for the
                // callback to arrive.
                await ExecuteVoidJS("ZalvatiaTagifyComponent.init", Id, CreateSettings());
                await ExecuteVoidJS("ZalvatiaTagifyComponent.onChange", Id, _dotNetRef, "change_ZalvatiaTagifyComponent");
                await ExecuteVoidJS("ZalvatiaTagifyComponent.onAdd", Id, _dotNetRef, "add_ZalvatiaTagifyComponent");
                await ExecuteVoidJS("ZalvatiaTagifyComponent.onRemove", Id, _dotNetRef, "remove_ZalvatiaTagifyComponent");
            }
        }

        protected override async Task OnParametersSetAsync()
        {
            if (ReadOnly || (IsReadOnly != null && IsReadOnly()))
            {
                Attributes["disabled"] = "";
            }
            else
            {
                Attributes.Remove("disabled");
            }

            // Unlike the class set in OnInitialized, this one also includes ControlStyle, and it
            // replaces the initial class on every parameter set.
            Attributes["class"] = $"form-control {ControlStyle.GetDescription()} {ControlSize.GetDescription()} {GetClasses()}";

            await base.OnParametersSetAsync();
        }

        public async Task AddTags(string[] defaultTags)
        {
            await ExecuteVoidJS("ZalvatiaTagifyComponent.addTags", Id, defaultTags, false, true); // Add at the end
        }

        public async Task ClearTags()
        {
            await ExecuteVoidJS("ZalvatiaTagifyComponent.removeAllTags", Id);
        }

        public async Task<string[]?> GetTags()
        {
            // Asks the editor for its current tags through JS rather than reading Value.
            return await ExecuteJS<string[]?>("ZalvatiaTagifyComponent.getAllTags", Id);
        }

        [JSInvokable("change_ZalvatiaTagifyComponent")]
        public void OnChangeInvoke(object value)
        {
            // The argument arrives as a JsonElement wrapping a JSON string, so it is unwrapped
            // twice. For example, the raw text "[{\"Value\":\"a\"}]" becomes the string
            // [{"Value":"a"}], then the array ["a"]. A null list passes null to OnChange.
            JsonElement jsonElement = (JsonElement)value;
            var jsonString = JsonSerializer.Deserialize<string>(jsonElement.GetRawText());
            var data = JsonConvert.DeserializeObject<List<InputTagData>>(jsonString);

            OnChange.InvokeAsync(data?.Select(x => x.Value).ToArray());
        }

        [JSInvokable("add_ZalvatiaTagifyComponent")]
        public Task OnAddInvoke(string value) => OnAdd.InvokeAsync(value);

        [JSInvokable("remove_ZalvatiaTagifyComponent")]
        public Task OnRemoveInvoke(string value) => OnRemove.InvokeAsync(value);

        private object CreateSettings()
        {
            // Property names are sent as written. Delimiters are joined with "|", so [",",";"]
            // becomes ",|;", and a null or empty array gives null.
            return new
            {
                Placeholder,
                Delimiters = (Delimiters != null && Delimiters.Length > 0) ? string.Join("|", Delimiters) : null,
                Pattern,
                AllowDuplicates,
                Trim,
                PasteAsTags,
                MaxTags,
            };
        }

        /// <summary>
        /// Class wrapper for DotNetObject.
        /// </summary>
        private DotNetObjectReference<InputTag>? _dotNetRef;

        public void Dispose()
        {
            // Releases the reference so JS can no longer call into this component through it.
            _dotNetRef?.Dispose();
        }

        /// <summary>
        /// Dispose component, remove instance tagify.
        /// </summary>
        /// <returns></returns>
        async ValueTask IAsyncDisposable.DisposeAsync()
        {
            // The JS editor is destroyed before the reference it calls back through is released.
            await ExecuteVoidJS("ZalvatiaTagifyComponent.destroy", Id);
            _dotNetRef?.Dispose();
        }


        /// <summary>
        /// Shape of one entry in the change JSON; only Value is read.
        /// </summary>
        public class InputTagData
        {
            public string Value { get; set; }
        }
    }
}
