/*
 * Renders a radio input with the btn-check class, followed, when ChildContent is given, by a label
 * bound to it and styled as a dashed outline button, so that the label is the clickable option.
 * Attributes live in one dictionary. OnInitialized adds the fixed attributes and the change and
 * click handlers, and OnParametersSetAsync refreshes disabled and checked whenever parameters are
 * set. A change copies the event value into Value and raises ValueChanged. GetValue, SetValue and
 * SetChecked act on the element directly through JS keyed by Id.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Gallelin.Enums;
using Gallelin.Extensions;
using Gallelin.Norrotor.Libs;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;

namespace Gallelin.Components.Forms
{
    public class InputRadioOption : KTComponent
    {
        [Inject] private IKTTheme KTTheme { get; set; }

        [Parameter]
        public bool Checked { get; set; }

        /// <summary>
        /// Shared by the options of one group, so the browser keeps at most one of them checked.
        /// </summary>
        [Parameter]
        public string Name { get; set; }

        [Parameter] public string? Value { get; set; }

        [Parameter] public RenderFragment ChildContent { get; set; }

        [Parameter]
        public EventCallback<string> ValueChanged { get; set; }

        [Parameter]
        public Func<bool>? IsEnabled { get; set; }

        [Parameter] public EventCallback<MouseEventArgs> OnClick { get; set; }

        public bool Enabled { get; set; } = true;

        private Dictionary<string, object> Attributes { get; set; } = new Dictionary<string, object>();

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DynamicElement>(0);
            builder.AddComponentParameter(1, "Name", "input");
            builder.AddComponentParameter(2, "Parameters", Attributes);
            builder.CloseComponent();

            // Without ChildContent only the input is emitted; with btn-check styling, the label is
            // normally the visible part.
            if (ChildContent != null)
            {
                builder.OpenElement(3, "label");
                // The for attribute points at the input's Id, so clicking the label checks the
                // radio.
                builder.AddAttribute(4, "for", Id);
                builder.AddAttribute(5, "class", "btn btn-outline btn-outline-dashed btn-active-light-primary p-7 d-flex align-items-center mb-4");
                builder.AddContent(6, ChildContent);
                builder.CloseElement();
            }
        }

        protected override void OnInitialized()
        {
            Attributes.Add("Id", Id);
            Attributes.Add("type", "radio"); 
            Attributes.Add("class", "btn-check " + $"{GetClasses()}");

            if (Name != null)
            {
                Attributes.Add("name", Name);
            }

            if (Value != null)
            {
                Attributes.Add("value", Value);
            }

            // The event carries this radio's value, which is stored in Value before ValueChanged
            // is raised.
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

            // onclick is registered only if a handler is bound, and it runs in addition to the
            // change handler.
            if (OnClick.HasDelegate)
            {
                Attributes.Add("onclick", OnClick);
            }

            base.OnInitialized();
        }

        protected override async Task OnParametersSetAsync()
        {
            // Either a false Enabled or a false IsEnabled result disables the option; both are
            // checked only when parameters are set.
            if (!Enabled || (IsEnabled != null && !IsEnabled()))
            {
                Attributes["disabled"] = "";
            }
            else
            {
                Attributes.Remove("disabled");
            }

            // Keeps the checked attribute in line with the Checked parameter each time parameters
            // are set.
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
            return JS.Invoke<string>("ZalvatiaHtmlElementComponent.getValue", Id);
        }

        /// <summary>
        /// Set value for input component
        /// </summary>
        /// <param name="value"></param>
        public async Task SetValue(string value)
        {
            var currentValue = GetValue();
            // Skips the JS write and the callback when the element already holds this value.
            if (currentValue != value)
            {
                JS.InvokeVoid("ZalvatiaHtmlElementComponent.setValue", Id, value);
                await ValueChanged.InvokeAsync(value);
            }
        }

        /// <summary>
        /// Set checked
        /// </summary>
        /// <param name="value"></param>
        public void SetChecked(bool value)
        {
            // Sets the element's checked state through JS only; the Checked parameter and the
            // attribute dictionary stay unchanged.
            JS.InvokeVoid("ZalvatiaHtmlElementComponent.checked", Id, value);
        }
    }
}
