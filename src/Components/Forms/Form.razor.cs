/*
 * Renders a form element through DynamicElement around ChildContent. OnInitialized fills the
 * attribute dictionary once with id, method, optional novalidate, redirect URL and action, the
 * submit callback, style, tag and tooltip, so later changes to those parameters are not applied.
 * OnParametersSetAsync refreshes only the class after every parameter update.
 */
using Gallelin.Enums;
using Gallelin.Extensions;
using Gallelin.Norrotor.Libs;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Gallelin.Components.Forms;

public class Form : KTComponent
{
    private Dictionary<string, object> Attributes { get; set; } = new Dictionary<string, object>();

    [Inject]
    private IKTTheme KTTheme { get; set; } = null!;

    [Parameter]
    public RenderFragment? ChildContent { get; set; }

    [Parameter]
    public FormMethod Method { get; set; }

    [Parameter]
    public string? Action { get; set; }

    [Parameter]
    public string? RedirectUrl { get; set; }

    [Parameter]
    public bool NoValidate { get; set; } = false;

    [Parameter]
    public EventCallback OnSubmit { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<DynamicElement>(0);
        builder.AddAttribute(1, "Name", "form");
        builder.AddAttribute(2, "Parameters", Attributes);
        builder.AddAttribute(3, "ChildContent", (RenderFragment)(content =>
        {
            content.AddContent(4, ChildContent);
        }));
        builder.CloseComponent();
    }

    protected override void OnInitialized()
    {
        Attributes.Add("Id", Id);

        if (NoValidate)
        {
            // novalidate turns off the browser's built-in constraint validation on submit.
            Attributes.Add("novalidate", "novalidate");
        }

        // Always emitted; an unset Method uses FormMethod's default value.
        Attributes.Add("method", Method.GetDescription());
        
        if(!string.IsNullOrEmpty(RedirectUrl))
        {
            Attributes.Add("data-kt-redirect-url", RedirectUrl);
        }

        if (!string.IsNullOrEmpty(Action))
        {
            Attributes.Add("action", Action);
        }

        // Stores the EventCallback itself, even when it has no delegate.
        Attributes.Add("onsubmit", OnSubmit);

        if (Style is not null)
        {
            Attributes.Add("style", Style);
        }

        if (Tag is not null)
        {
            // Tag becomes a valueless attribute name; Add throws if it repeats a key already
            // present, such as method.
            Attributes.Add(Tag, "");
        }

        if (Tooltip is not null)
        {
            Attributes.Add("data-bs-toggle", ToggleKind.Tooltip.GetDescription());
            Attributes.Add("title", Tooltip);
        }

        base.OnInitialized();
    }

    protected override async Task OnParametersSetAsync()
    {
        await base.OnParametersSetAsync();

        Attributes["class"] = $"form {GetClasses()}";

    }
}
