/*
 * Renders a text-style input, optionally with a label and a password visibility toggle, as a
 * DynamicElement whose HTML attributes come from one shared dictionary. OnInitialized fills that
 * dictionary once with the id, type, initial value, change handler and event wiring.
 * OnParametersSetAsync then rewrites the attributes that can change between renders: disabled,
 * placeholder, required, autocomplete and class. User edits flow from the DOM change or input
 * event into Value and then ValueChanged, while GetValue and SetValue read and write the live
 * element through JS calls keyed by Id. After the first render, JS applies the input mask to the
 * element.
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
    public class InputEdit : KTComponent
    {
        [Inject] private IKTTheme KTTheme { get; set; }

        [Parameter] public string Name { get; set; }

        [Parameter] public string Label { get; set; }

        /// <summary>
        /// Floating only takes effect when Placeholder is also non-empty; otherwise the stacked
        /// layout is used.
        /// </summary>
        [Parameter] public bool Floating { get; set; } = true;

        [Parameter] public string Placeholder { get; set; } = string.Empty;

        /// <summary>
        /// Copied into the value attribute only in OnInitialized, so a later parameter change does
        /// not reach the element this way; user events and SetValue assign it afterwards.
        /// </summary>
        [Parameter] public string? Value { get; set; }

        /// <summary>
        /// Written as the data-inputmask attribute; the mask itself is applied by the JS call after
        /// the first render.
        /// </summary>
        [Parameter] public string? Inputmask { get; set; }

        [Parameter] public bool Autocomplete { get; set; } = true;

        [Parameter] public bool EnablePasswordIcon { get; set; } = false;

        [Parameter]
        public EventCallback<string> ValueChanged { get; set; }

        [Parameter]
        public EventCallback<KeyboardEventArgs> OnKeyUp { get; set; }

        [Parameter]
        public EventCallback<KeyboardEventArgs> OnKeyDown { get; set; }

        [Parameter]
        public EventCallback<KeyboardEventArgs> OnKeyPress { get; set; }

        [Parameter] public EventCallback<MouseEventArgs> OnClick { get; set; }

        [Parameter] public FormControlType ControlType { get; set; }

        [Parameter] public FormControlStyle ControlStyle { get; set; }

        /// <summary>
        /// Evaluated only in OnParametersSetAsync, so its result is sampled when parameters are
        /// set, not whenever its inputs change.
        /// </summary>
        [Parameter]
        public Func<bool>? IsEnabled { get; set; }

        [Parameter] public bool Required { get; set; } = false;

        /// <summary>
        /// Not a parameter, so only code holding a reference to the component sets it; it takes
        /// effect at the next OnParametersSetAsync.
        /// </summary>
        public bool Enabled { get; set; } = true;

        /// <summary>
        /// Passed to the DynamicElement on every render; keys are HTML attribute names, and values
        /// are strings, numbers or event handlers.
        /// </summary>
        private Dictionary<string, object> Attributes { get; set; } = new Dictionary<string, object>();

        [Parameter]
        public int? MaxLength { get; set; }

        /// <summary>
        /// Nếu gán giá trị cho thẻ bằng thuộc tính value="{Value}" thì khi trường nhập liệu thay đổi giá trị thì value parameter trên componet không thay đổi
        /// do thuộc tính value trên html input có tham số truyền vào, lúc này bạn phải chình phương thức OnParametersSetAsync lấy giá trị mới của value
        /// => Tuy nhiên với cách này khi trường nhập liệu thay đổi giá trị và bạn nhập lại giá trị cũ thì giar trị mới không bindding lên Value paramter được
        /// </summary>
        [Parameter]
        public bool BindValueOnInput { get; set; }

        /// <summary>
        /// Tracks whether the toggle has revealed the password; it picks the icon and gates
        /// ResetPasswordVisibility.
        /// </summary>
        private bool PasswordVisible { get; set; }

        /// <summary>
        /// Chooses one of four layouts from whether a label exists and whether floating applies;
        /// each branch uses its own sequence numbers, so the renderer diffs them as distinct
        /// structures.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            if (Label != null)
            {
                if (Floating && !string.IsNullOrEmpty(Placeholder))
                {
                    // In the floating layout the input is emitted before its label, the order that
                    // Bootstrap's form-floating sibling styling relies on.
                    builder.OpenElement(0, "div");
                    builder.AddAttribute(1, "class", "form-floating");
                    RenderInput(builder, 2);
                    RenderLabel(builder, 3);
                    RenderPasswordIcon(builder, 4);
                    builder.CloseElement();
                }
                else
                {
                    builder.OpenElement(5, "div");
                    builder.AddAttribute(6, "class", "position-relative mb-3");
                    RenderLabel(builder, 7);
                    RenderInput(builder, 8);
                    RenderPasswordIcon(builder, 9);
                    builder.CloseElement();
                }
            }
            else
            {
                // Floating without a label adds no wrapper div, so the input and icon sit directly
                // in the parent's markup.
                if (Floating && !string.IsNullOrEmpty(Placeholder))
                {
                    RenderInput(builder, 10);
                    RenderPasswordIcon(builder, 11);
                }
                else
                {
                    builder.OpenElement(12, "div");
                    builder.AddAttribute(13, "class", "position-relative mb-3");
                    RenderInput(builder, 14);
                    RenderPasswordIcon(builder, 15);
                    builder.CloseElement();
                }
            }
        }

        private void RenderInput(RenderTreeBuilder builder, int sequence)
        {
            // The region gives the helper its own sequence numbering, so its numbers 0 to 3 cannot
            // clash with the caller's numbers.
            builder.OpenRegion(sequence);
            builder.OpenComponent<DynamicElement>(0);
            builder.AddComponentParameter(1, "Name", "input");
            // The same dictionary instance is passed on each render, so whatever the lifecycle
            // methods left in it decides the input's attributes.
            builder.AddComponentParameter(2, "Parameters", Attributes);
            builder.CloseComponent();
            builder.CloseRegion();
        }

        private void RenderLabel(RenderTreeBuilder builder, int sequence)
        {
            builder.OpenRegion(sequence);
            builder.OpenElement(0, "label");
            // Uses the same Id that OnInitialized puts on the input, tying the label to that
            // input.
            builder.AddAttribute(1, "for", Id);
            // Produces "required form-label" or " form-label"; the leading space is harmless in a
            // class list.
            builder.AddAttribute(2, "class", $"{(Required ? "required" : "")} form-label");
            builder.AddContent(3, Label);
            builder.CloseElement();
            builder.CloseRegion();
        }

        private void RenderPasswordIcon(RenderTreeBuilder builder, int sequence)
        {
            // Without the flag nothing is emitted, not even the region.
            if (!EnablePasswordIcon)
            {
                return;
            }

            builder.OpenRegion(sequence);
            builder.OpenElement(0, "span");
            builder.AddAttribute(1, "class", "btn btn-sm btn-icon position-absolute translate-middle top-50 end-0 me-n2");
            // A click runs ToggleInputType, which switches the input type through JS and then
            // flips the flag.
            builder.AddAttribute(2, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, async () => await ToggleInputType()));
            // Shows "eye" while the password is visible and "eye-slash" while it is hidden; the
            // theme's string is inserted as raw markup.
            builder.AddContent(3, (MarkupString)KTTheme.GetIcon(PasswordVisible ? "eye" : "eye-slash", "fs-1"));
            builder.CloseElement();
            builder.CloseRegion();
        }

        protected override void OnInitialized()
        {
            // Dictionary.Add throws on a duplicate key, so these entries are added once here;
            // OnParametersSetAsync uses the indexer for the attributes it refreshes.
            Attributes.Add("Id", Id);
            Attributes.Add("type", ControlType.GetDescription());
            // OnParametersSetAsync runs after this on the first pass and replaces this class
            // value.
            Attributes.Add("class", "form-control " + $"{ControlStyle.GetDescription()}" + " " + GetClasses());
            if (Name != null)
            {
                Attributes.Add("name", Name);
            }

            if (Value != null)
            {
                Attributes.Add("value", Value);
            }

            // oninput fires on every keystroke, while onchange fires only when the edit is
            // committed, typically on blur; the handler body is the same either way.
            if (BindValueOnInput)
            {
                Attributes.Add("oninput", async (ChangeEventArgs e) =>
                {
                    // Value is assigned before the callback, so the component and the parent hold
                    // the same text.
                    Value = (string)e.Value;
                    if (ValueChanged.HasDelegate)
                    {
                        await ValueChanged.InvokeAsync(Value);
                    }
                });
            }
            else
            {
                Attributes.Add("onchange", async (ChangeEventArgs e) =>
                {
                    Value = (string)e.Value;
                    if (ValueChanged.HasDelegate)
                    {
                        await ValueChanged.InvokeAsync(Value);
                    }
                });
            }

            if (Style != null)
            {
                Attributes.Add("style", Style);
            }

            if (Tag != null)
            {
                // Tag is used as an attribute name with an empty value, which makes it a boolean
                // attribute.
                Attributes.Add(Tag, "");
            }

            if (Tooltip != null)
            {
                Attributes.Add("data-bs-toggle", ToggleKind.Tooltip.GetDescription());
                Attributes.Add("title", Tooltip);
            }

            if (MaxLength != null)
            {
                Attributes.Add("maxlength", MaxLength);
            }


            // Key and click handlers are registered only when a delegate is bound, so unbound
            // events add no listener.
            if (OnKeyUp.HasDelegate)
            {
                Attributes.Add("onkeyup", OnKeyUp);
            }

            if (OnKeyDown.HasDelegate)
            {
                Attributes.Add("onkeydown", OnKeyDown);
            }

            if (OnKeyPress.HasDelegate)
            {
                Attributes.Add("onkeypress", OnKeyPress);
            }

            if (OnClick.HasDelegate)
            {
                Attributes.Add("onclick", OnClick);
            }

            if (Inputmask != null)
            {
                Attributes.Add("data-inputmask", Inputmask);
            }

            base.OnInitialized();
        }

        protected override async Task OnParametersSetAsync()
        {
            // Disabled when either check fails; for example, Enabled true with IsEnabled returning
            // false still disables the input.
            if (!Enabled || (IsEnabled != null && !IsEnabled()))
            {
                Attributes["disabled"] = "";
            }
            else
            {
                Attributes.Remove("disabled");
            }

            // Indexer writes and Remove calls make these steps repeatable on every parameter set,
            // where Add would throw the second time.
            if (!string.IsNullOrEmpty(Placeholder))
            {
                Attributes["placeholder"] = Placeholder;
            }
            else
            {
                Attributes.Remove("placeholder");
            }

            if (Required)
            {
                Attributes["required"] = "required";
            }
            else
            {
                Attributes.Remove("required");
            }

            // Only the false case writes autocomplete="off"; true removes the attribute and leaves
            // the browser's default.
            if (!Autocomplete)
            {
                Attributes["autocomplete"] = "off";
            }
            else
            {
                Attributes.Remove("autocomplete");
            }

            // Rebuilt on every parameter set so that style or class changes reach the element.
            Attributes["class"] = "form-control " + $"{ControlStyle.GetDescription()}" + " " + GetClasses();

            await base.OnParametersSetAsync();
        }

        /// <summary>
        /// Giá trị mới trong trường nhập liệu (nếu trường nhập liệu chưa bị mất focus thì Value parameter ở component vẫn giữ giá trị cũ)
        /// </summary>
        /// <returns></returns>
        public string GetValue()
        {
            // Reads the element's current text from the DOM, which can be ahead of Value until the
            // change event fires.
            return JS.Invoke<string>("ZalvatiaHtmlElementComponent.getValue", Id);
        }

        /// <summary>
        /// Gán giá trị cho thẻ input và thay đổi giá trị của parameter Value
        /// </summary>
        /// <param name="value"></param>
        public async Task SetValue(string? value)
        {
            // Compares against the live DOM text, not Value; for example, when the DOM holds
            // "abc", SetValue("abc") writes nothing and raises no ValueChanged.
            var currentValue = GetValue();
            if (currentValue != value)
            {
                JS.InvokeVoid("ZalvatiaHtmlElementComponent.setValue", Id, value);
                Value = value;
                // InvokeAsync on an unbound EventCallback completes without doing anything.
                await ValueChanged.InvokeAsync(value);
            }
        }

        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            await base.OnAfterRenderAsync(firstRender);
            
            // The mask is applied only once, after the first render, because the element must
            // exist in the DOM first.
            if (firstRender)
            {
                await ExecuteVoidJS("ZalvatiaHtmlElementComponent.setInputmask", Id);
            }
        }

        private async Task ToggleInputType()
        {
            // JS switches the input type first, and the flag follows so the icon matches on the
            // next render.
            await ExecuteVoidJS("ZalvatiaHtmlElementComponent.togglePasswordVisibility", Id);
            PasswordVisible = !PasswordVisible;
        }


        /// <summary>
        /// Close the add password visible on input tag.
        /// </summary>
        /// <returns></returns>
        public async Task ResetPasswordVisibility()
        {
            // Returns early when there is no toggle or the password is already hidden, so a
            // repeated call never flips it back to visible.
            if (!EnablePasswordIcon || !PasswordVisible) return;

            await ExecuteVoidJS("ZalvatiaHtmlElementComponent.togglePasswordVisibility", Id);
            PasswordVisible = false;
        }
    }
}
