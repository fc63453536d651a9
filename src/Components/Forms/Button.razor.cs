/*
 * Renders a button through DynamicElement, keeping its HTML attributes in one dictionary that
 * lifecycle and public methods edit in place. OnInitialized adds the attributes that stay fixed
 * for the component's life, and OnParametersSetAsync recomputes disabled and class after each
 * parameter update. StartIndicator and StopIndicator add or remove data-kt-indicator and
 * re-render, and BuildRenderTree reads that key to choose plain text or a label plus a spinner. A
 * click awaits OnClick with this instance, then calls Blur.
 */
using Gallelin.Enums;
using Gallelin.Extensions;
using Gallelin.Norrotor.Libs;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Gallelin.Components.Forms;

public class Button : KTComponent
{
    /// <summary>
    /// Passed by reference to DynamicElement, so edits here show on the next render; the presence
    /// of the data-kt-indicator key is the indicator state.
    /// </summary>
    private Dictionary<string, object> Attributes { get; set; } = new Dictionary<string, object>();

    [Inject]
    private IKTTheme KTTheme { get; set; } = null!;

    [Parameter]
    public string Text { get; set; } = string.Empty;

    [Parameter]
    public RenderFragment? ChildContent { get; set; }

    [Parameter]
    public string? IndicatorText { get; set; }

    /// <summary>
    /// Ignored whenever OnCustomColor is set; the choice is made again on every parameter update.
    /// </summary>
    [Parameter]
    public ButtonColor? Color { get; set; }

    /// <summary>
    /// Utilizado para definir a cor em tempo de execução
    /// </summary>
    [Parameter]
    public Func<ButtonColor>? OnCustomColor { get; set; }

    [Parameter]
    public ButtonActiveColor? ActiveColor { get; set; }

    /// <summary>
    /// Utilizado para definir a cor em tempo de execução
    /// </summary>
    [Parameter]
    public Func<ButtonActiveColor>? OnCustomActiveColor { get; set; }
    [Parameter]
    public ButtonSize? Size { get; set; }

    [Parameter]
    public bool Submit { get; set; } = false;

    [Parameter]
    public bool DismissModal { get; set; }

    [Parameter]
    public bool DismissMenu { get; set; }

    [Parameter]
    public EventCallback<Button> OnClick { get; set; }

    /// <summary>
    /// Not a parameter; false here, or false from IsEnabled, disables the button.
    /// </summary>
    public bool Enabled { get; set; } = true;

    /// <summary>
    /// Utilizado para definir o estádo em tempo de execução
    /// </summary>
    [Parameter]
    public Func<bool>? IsEnabled { get; set; }

    [Parameter]
    public MenuTriggerKind? MenuTrigger { get; set; }

    /// <summary>
    /// Read only when MenuTrigger is set, like MenuStatic, MenuToggle and MenuPermanent.
    /// </summary>
    [Parameter]
    public MenuPlacementKind MenuPlacement { get; set; } = MenuPlacementKind.BottomStart;

    [Parameter]
    public bool MenuStatic { get; set; }

    [Parameter]
    public bool MenuToggle { get; set; } = false;

    [Parameter]
    public bool MenuPermanent { get; set; } = false;

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<DynamicElement>(0);
        builder.AddAttribute(1, "Name", "button");
        builder.AddAttribute(2, "Parameters", Attributes);
        builder.AddAttribute(3, "ChildContent", (RenderFragment)(content =>
        {
            content.AddContent(4, ChildContent);
            // With the indicator on, Text goes in an indicator-label span and IndicatorText with a
            // spinner in an indicator-progress span; otherwise Text alone follows the child
            // content.
            if (Attributes.ContainsKey("data-kt-indicator"))
            {
                content.OpenElement(5, "span");
                content.AddAttribute(6, "class", "indicator-label");
                content.AddContent(7, Text);
                content.CloseElement();
                content.AddMarkupContent(8, "\r\n        ");
                content.OpenElement(9, "span");
                content.AddAttribute(10, "class", "indicator-progress");
                content.AddContent(11, IndicatorText);
                content.AddMarkupContent(12, " <span class=\"spinner-border spinner-border-sm align-middle ms-2\"></span>");
                content.CloseElement();
            }
            else
            {
                content.AddContent(13, Text);
            }
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Passes this instance so the handler can call StartIndicator or StopIndicator on it; Blur
    /// runs only after the handler's task completes.
    /// </summary>
    private async Task HandleClick()
    {
        await OnClick.InvokeAsync(this);
        await Blur();
    }

    /// <summary>
    /// Runs once, so later changes to Submit, Style, Tag, Tooltip, the dismiss flags or the menu
    /// parameters never reach the attributes.
    /// </summary>
    protected override void OnInitialized()
    {
        Attributes.Add("Id", Id);

        Attributes.Add("type", Submit ? "submit" : "button");

        Attributes.Add("onclick", async () => await HandleClick());

        if (Style is not null)
        {
            Attributes.Add("style", Style);
        }

        if (Tag is not null)
        {
            // Tag becomes a valueless attribute name; Add throws if it repeats a key already
            // present, such as type.
            Attributes.Add(Tag, "");
        }

        if (Tooltip is not null)
        {
            Attributes.Add("data-bs-toggle", ToggleKind.Tooltip.GetDescription());
            Attributes.Add("title", Tooltip);
        }

        if (DismissModal)
        {
            Attributes.Add("data-bs-dismiss", "modal");
        }

        if(DismissMenu)
        {
            Attributes.Add("data-kt-menu-dismiss", "true");
        }

        if(MenuTrigger is not null)
        {
            Attributes.Add("data-kt-menu-trigger", MenuTrigger.GetDescription());
            Attributes.Add("data-kt-menu-placement", MenuPlacement.GetDescription());
            if(MenuStatic)
            {
                Attributes.Add("data-kt-menu-static", "true");
            }
            if(MenuToggle)
            {
                Attributes.Add("data-kt-menu-toggle", "true");
            }
            if(MenuPermanent)
            {
                Attributes.Add("data-kt-menu-permanent", "true");
            }
        }

        base.OnInitialized();
    }

    protected override async Task OnParametersSetAsync()
    {
        await base.OnParametersSetAsync();

        // With no IsEnabled delegate the call yields null, and null == false is false, so only an
        // explicit false from the delegate disables.
        if (!Enabled || IsEnabled?.Invoke() == false)
        {
            Attributes["disabled"] = "";
        }
        else
        {
            Attributes.Remove("disabled");
        }

        var usedColor = OnCustomColor is not null ? OnCustomColor() : Color;
        var usedActiveColor = OnCustomActiveColor is not null ? OnCustomActiveColor() : ActiveColor;

        // Null color, active color or size leave blank slots, so with only Color set the class is
        // btn, the color description, two blank slots, then the GetClasses() output.
        Attributes["class"] = $"btn {usedColor?.GetDescription()} {usedActiveColor?.GetDescription()} {Size?.GetDescription()} {GetClasses()}";
    }

    /// <summary>
    /// No-op if the indicator is already on; an empty IndicatorText takes Text's value and keeps it
    /// after StopIndicator. InvokeAsync lets callers outside the renderer's context trigger the
    /// re-render.
    /// </summary>
    public async Task StartIndicator()
    {
        if (!Attributes.ContainsKey("data-kt-indicator"))
        {
            if (string.IsNullOrEmpty(IndicatorText))
            {
                IndicatorText = Text;
            }
            Attributes.Add("data-kt-indicator", "on");

            await InvokeAsync(StateHasChanged);
        }
    }

    public async Task StopIndicator()
    {
        if (Attributes.ContainsKey("data-kt-indicator"))
        {
            Attributes.Remove("data-kt-indicator");

            await InvokeAsync(StateHasChanged);
        }
    }
}
