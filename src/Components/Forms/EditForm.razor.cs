/*
 * Extends the Blazor EditForm with a generated id and a class list built from the Classes enum
 * descriptions plus ExtraClasses, handed to the base as AdditionalAttributes; Visible set to false
 * appends the Display.None class.
 */
using Gallelin.Enums;
using Gallelin.Extensions;
using Gallelin.Norrotor.Libs;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Gallelin.Components.Forms;

public class EditForm : Microsoft.AspNetCore.Components.Forms.EditForm
{
    private Dictionary<string, object> Attributes { get; set; } = new Dictionary<string, object>();

    [Inject]
    private IKTTheme KTTheme { get; set; } = null!;


    [Parameter]
    public string? ExtraClasses { get; set; }

    [Parameter]
    public string Id { get; set; } = string.Empty;

    [Parameter]
    public Enum[] Classes { get; set; } = Array.Empty<Enum>();

    [Parameter]
    public bool Visible { get; set; } = true;

    public EditForm()
    {
        if(string.IsNullOrEmpty(Id))
        {
            // Parameters are not yet assigned in the constructor, so this always generates an id
            // such as EditForm-<guid>; an Id parameter replaces it before OnInitialized. Replace
            // turns a generic type name's backtick into a hyphen.
            Id = $"{GetType().Name.Replace("`","-")}-{Guid.NewGuid()}";
        }
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        base.BuildRenderTree(builder);
    }

    protected override void OnInitialized()
    {
        base.OnInitialized();
        Attributes.Add("id", Id);
        Attributes.Add("class", Classes.GetDistinctDescriptions(ExtraClasses)?? "");
        // The same dictionary is shared, so the class updates in OnParametersSetAsync reach the
        // rendered form.
        AdditionalAttributes = Attributes;
    }

    protected override async Task OnParametersSetAsync()
    {
        await base.OnParametersSetAsync();

        Attributes["class"] = Classes.GetDistinctDescriptions(ExtraClasses)?? "";

        if (Visible == false)
        {
            Attributes["class"] = $"{Attributes["class"]} {Display.None.GetDescription()}";
        }

    }
}
