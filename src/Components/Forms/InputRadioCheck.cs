/*
 * Renders one radio input inside a form-check div through DynamicElement, with its HTML attributes
 * held in a dictionary. OnInitialized fills the dictionary once with the id, type, class, group
 * name, value, change handler, style, tag and tooltip. OnParametersSetAsync refreshes the disabled
 * and checked attributes each time parameters are set. When the radio changes, the handler copies
 * the event value into Value and raises ValueChanged. GetValue and SetValue work on the element
 * directly through JS calls keyed by Id.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Gallelin.Enums;
using Gallelin.Extensions;
using Gallelin.Norrotor.Libs;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;

namespace Gallelin.Components.Forms
{
    public class InputRadioCheck : KTComponent
    {
        [Inject] private IKTTheme KTTheme { get; set; }

        /// <summary>
        /// Radios sharing the same name form one group, in which the browser keeps at most one
        /// checked.
        /// </summary>
        [Parameter] public string RadioGroupName { get; set; }


        [Parameter] public bool Checked { get; set; }

        [Parameter] public string? Value { get; set; }

        [Parameter] public EventCallback<string> ValueChanged { get; set; }

        [Parameter]
        public Func<bool>? IsEnabled { get; set; }

        public bool Enabled { get; set; } = true;

        private Dictionary<string, object> Attributes { get; set; } = new Dictionary<string, object>();

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "form-check form-check-custom form-check-solid");
            builder.OpenComponent<DynamicElement>(2);
            builder.AddComponentParameter(3, "Name", "input");
            builder.AddComponentParameter(4, "Parameters", Attributes);
            builder.CloseComponent();
            builder.CloseElement();
        }

        protected override void OnInitialized()
        {
            Attributes.Add("Id", Id);
            Attributes.Add("type", "radio"); 
            Attributes.Add("class", "form-check-input " + $"{GetClasses()}");
            if (Checked)
            {
                // OnParametersSetAsync sets this again through the indexer, so the repeat on the
                // first pass does not throw.
                Attributes.Add("checked", "");
            }

            if (RadioGroupName != null)
            {
                Attributes.Add("name", RadioGroupName);
            }

            if (Value != null)
            {
                Attributes.Add("value", Value);
            }

            // For a radio, the change event reports the input's value attribute, so Value ends up
            // holding this radio's own value string.
            Attributes.Add("onchange", async (ChangeEventArgs e) =>
            {
                Value = (string?)e.Value;
                if (ValueChanged.HasDelegate)
                {
                    await ValueChanged.InvokeAsync(Value);
                }
            });

            if (Style != null)
            {
                Attributes.Add("style", Style);
            }

            if (Tag != null)
            {
                Attributes.Add(Tag, "");
            }

            if (Tooltip != null)
            {
                Attributes.Add("data-bs-toggle", ToggleKind.Tooltip.GetDescription());
                Attributes.Add("title", Tooltip);
            }

            base.OnInitialized();
        }

        protected override async Task OnParametersSetAsync()
        {
            // Disabled when Enabled is false or IsEnabled returns false; both are checked only
            // when parameters are set.
            if (!Enabled || (IsEnabled != null && !IsEnabled()))
            {
                Attributes["disabled"] = "";
            }
            else
            {
                Attributes.Remove("disabled");
            }

            // Keeps the checked attribute in line with the Checked parameter on every parameter
            // set.
            if (Checked)
            {
                Attributes["checked"] = "";
            }
            else
            {
                Attributes.Remove("checked");
            }

            await base.OnParametersSetAsync();
        }

        /// <summary>
        /// Get value in attribute "value"
        /// </summary>
        /// <returns></returns>
        public string GetValue()
        {
            // Reads the live value from the element rather than the Value property.
            return JS.Invoke<string>("ZalvatiaHtmlElementComponent.getValue", Id);
        }

        /// <summary>
        /// Set value for input component
        /// </summary>
        /// <param name="value"></param>
        public async Task SetValue(string value)
        {
            var currentValue = GetValue();
            // Nothing is written and no callback is raised when the element already holds the
            // value.
            if (currentValue != value)
            {
                JS.InvokeVoid("ZalvatiaHtmlElementComponent.setValue", Id, value);
                await ValueChanged.InvokeAsync(value);
            }
        }
    }
}
