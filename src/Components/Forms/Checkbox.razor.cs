/*
 * Renders a checkbox input through DynamicElement inside a form-check div, followed by a label
 * whose for attribute points at the input's Id. OnInitialized builds the attribute dictionary
 * once, including an onchange handler that copies the browser's checked state into Checked and
 * raises CheckedChanged. OnParametersSetAsync then recomputes disabled and checked on every
 * parameter update, so an incoming Checked value overrides what a click stored. SetChecked changes
 * the state from code, and the indeterminate methods call into JavaScript by Id.
 */
using Gallelin.Enums;
using Gallelin.Extensions;
using Gallelin.Norrotor.Libs;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;

namespace Gallelin.Components.Forms;

public class Checkbox : KTComponent
{
    private Dictionary<string, object> Attributes { get; set; } = new Dictionary<string, object>();

    [Parameter]
    public bool Checked { get; set; }

    /// <summary>
    /// Quando enviado gera na alteração o envio de uma informação adicional do checkbox.
    /// </summary>
    [Parameter]
    public string? Value { get; set; }

    [Parameter]
    public EventCallback<bool> CheckedChanged { get; set; }

    public bool Enabled { get; set; } = true;

    /// <summary>
    /// Utilizado para definir o estádo em tempo de execução
    /// </summary>
    [Parameter]
    public Func<bool>? IsEnabled { get; set; }

    [Inject]
    private IKTTheme KTTheme { get; set; } = null!;

    [Parameter]
    public string? Label { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "form-check form-check-custom form-check-solid");
        builder.OpenComponent<DynamicElement>(2);
        builder.AddAttribute(3, "Name", "input");
        builder.AddAttribute(4, "Parameters", Attributes);
        builder.CloseComponent();
        builder.AddMarkupContent(5, "\r\n    ");
        builder.OpenElement(6, "label");
        builder.AddAttribute(7, "class", "form-check-label");
        builder.AddAttribute(8, "for", Id);
        builder.AddContent(9, Label);
        builder.CloseElement();
        builder.CloseElement();
    }

    protected override void OnInitialized()
    {
        Attributes.Add("Id", Id);
        Attributes.Add("type", "checkbox");
        Attributes.Add("class", $"form-check-input {GetClasses()}");

        if (Value is not null)
        {
            Attributes.Add("value", Value);
        }

        Attributes.Add("onchange", async (ChangeEventArgs e) =>
        {
            // Casts the event value to bool; a value of any other type throws
            // InvalidCastException.
            Checked = (bool)e.Value!;
            Attributes["checked"] = Checked; // false renders no attribute
            if (CheckedChanged.HasDelegate)
            {
                await CheckedChanged.InvokeAsync(Checked);
            }
        });

        if (Style is not null)
        {
            Attributes.Add("style", Style);
        }

        if (Tag is not null)
        {
            Attributes.Add(Tag, "");
        }

        if (Tooltip is not null)
        {
            Attributes.Add("data-bs-toggle", ToggleKind.Tooltip.GetDescription());
            Attributes.Add("title", Tooltip);
        }

        base.OnInitialized();
    }

    protected override Task OnParametersSetAsync()
    {
        // Only Enabled set to false, or an explicit false from IsEnabled, disables; with no
        // delegate the input stays enabled.
        if (!Enabled || IsEnabled?.Invoke() == false)
        {
            Attributes["disabled"] = "";
        }
        else
        {
            Attributes.Remove("disabled");
        }
        if (Checked)
        {
            Attributes["checked"] = "";
        }
        else
        {
            Attributes.Remove("checked");
        }
        return base.OnParametersSetAsync();
    }

    /// <summary>
    /// No-op when the value is unchanged, so CheckedChanged is not raised for a state already held.
    /// StateHasChanged is called directly, so this must run on the renderer's synchronization
    /// context.
    /// </summary>
    public async Task SetChecked(bool value)
    {
        if (Checked != value)
        {
            Checked = value;
            Attributes["checked"] = value;
            StateHasChanged();
            await CheckedChanged.InvokeAsync(value);
        }
    }

    /// <summary>
    /// indeterminate is a DOM property with no HTML attribute, so it is set through script using
    /// the input's Id rather than through the attribute dictionary.
    /// </summary>
    public void SetIndeterminateState()
    {
        JS.InvokeVoid("ZalvatiaHtmlElementComponent.setIndeterminateState", Id);
    }

    public void RemoveIndeterminateState()
    {
        JS.InvokeVoid("ZalvatiaHtmlElementComponent.removeIndeterminateState", Id);
    }

}
