/*
 * Base for dashboard components. It gives each component a generated Id, class text built from
 * style enums, a busy overlay keyed by that Id, and script calls through the retrying runtime.
 * Visibility is handled by adding or removing the Display.None class in OnParametersSetAsync,
 * where an internal flag set by Show or Hide overrides the Visible parameter; Show and Hide run
 * that method again. When Dependencies is
 * set, the same method also rebuilds Style from the measured heights of the listed elements; it
 * runs again after the first render, when the listed elements are in the page.
 */
using Gallelin.Enums;
using Gallelin.Extensions;
using Gallelin.Norrotor.Libs;
using Microsoft.AspNetCore.Components;
using System;

namespace Gallelin.Components;

public class KTComponent : ComponentBase
{
    /// <summary>
    /// Null means follow the Visible parameter. After the first Show or Hide call the flag stays
    /// set and always wins over Visible.
    /// </summary>
    private bool? _internalVisible;

    /// <summary>
    /// Captured once from the first Style seen, so repeated parameter sets rebuild Style from the
    /// same base instead of appending to their own output.
    /// </summary>
    private string? _originalStyle;

    [Parameter]
    public string Id { get; set; } = string.Empty;

    /// <summary>
    ///     Indicates which html tags wil be rendered.
    /// </summary>
    [Parameter]
    public string? Tag { get; set; }

    /// <summary>
    ///     Indicates the css styles which will be applied to the component.
    /// </summary>
    [Parameter]
    public Enum[] Classes { get; set; } = Array.Empty<Enum>();

    /// <summary>
    ///     Convenient short to define a visible parameter using the Display.None Enum.
    /// </summary>
    [Parameter]
    public bool Visible { get; set; } = true;

    /// <summary>
    ///     Indicates if a tooltip will be rendered.
    /// </summary>
    [Parameter]
    public string? Tooltip { get; set; }

    /// <summary>
    ///     Extra classes which can we added.
    /// </summary>
    [Parameter]
    public string? ExtraClasses { get; set; }

    /// <summary>
    ///     Style attribute to apply to the component
    /// </summary>
    [Parameter]
    public string? Style { get; set; }

    /// <summary>
    ///     Array of element ids this component depends on.
    ///     This component will grow to accommodate others and fit inside the parent.
    /// </summary>
    [Parameter]
    public string[] Dependencies { get; set; } = Array.Empty<string>();

    /// <summary>
    ///     Extra pixels to take into account which other elements from the page.
    /// </summary>
    [Parameter]
    public int DependenciesExtraOffset { get; set; }

    /// <summary>
    ///     Display UI blocking component.
    /// </summary>
    [Inject]
    protected IKTBlockUI BlockUI { get; set; } = null!;

    [Inject]
    protected IKTJSRuntime JS { get; set; } = null!;

    [Inject]
    protected IKTUtils KTUtils { get; set; } = null!;

    public KTComponent()
    {
        if (string.IsNullOrEmpty(Id))
        {
            // Parameters are not set yet when the constructor runs, so this always produces a
            // fresh Id. A generic name such as Foo`1 becomes Foo-1. An Id passed as a parameter
            // later replaces it.
            Id = $"{GetType().Name.Replace("`", "-")}-{Guid.NewGuid()}";
        }
    }

    protected string? GetClasses()
    {
        return Classes.GetDistinctDescriptions(ExtraClasses);
    }

    public async Task Block()
    {
        await BlockUI.Block(Id);
    }

    public async Task Unblock()
    {
        await BlockUI.Release(Id);
    }

    protected async Task<T> ExecuteJS<T>(string identifier, params object[] args)
    {
        return await JS.InvokeAsync<T>(identifier, args);
    }

    protected async Task ExecuteVoidJS(string identifier, params object[] args)
    {
        await JS.InvokeVoidAsync(identifier, args);
    }

    protected override async Task OnParametersSetAsync()
    {
        var visible = Visible;
        if (_internalVisible != null)
        {
            visible = _internalVisible.Value;
        }

        // The Contains checks keep Display.None from being added twice. They also avoid rebuilding
        // the array when nothing changes.
        if (!visible && !Classes.Contains(Display.None))
        {
            Classes = Classes.Add(Display.None);
        }
        else if (visible && Classes.Contains(Display.None))
        {
            // Removal compares class text, so any other enum value whose description equals that
            // of Display.None is dropped as well.
            Classes = Classes.Where(x => !x.GetDescription().Equals(Display.None.GetDescription())).ToArray();
        }

        if (Dependencies.Length > 0)
        {
            _originalStyle ??= Style ?? "";
            // The listed ids are sent as CSS selectors, and the returned height is rounded to an
            // int.
            var height = Convert.ToInt32(await ExecuteJS<double>("ZalvatiaHtmlElementComponent.getOuterHeight", Dependencies.Select(d => $"#{d}").ToArray()));
            // Zero height restores the original Style. A positive height appends a height that
            // fills the rest of the viewport.
            if (height<=0)
                Style = _originalStyle ?? "";
            else
                Style = $"{_originalStyle} height: calc(100vh - {height + DependenciesExtraOffset}px);";
        }

        await base.OnParametersSetAsync();
    }

    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        // Dependencies that come in the same first render are not in the page while the parameter
        // step first runs, so it runs again once they are.
        if (firstRender && Dependencies.Length > 0)
        {
            await OnParametersSetAsync();
            StateHasChanged();
        }

        await base.OnAfterRenderAsync(firstRender);
    }

    public virtual async Task Show()
    {
        _internalVisible = true;
        // The parameter step runs again, so components that build their class text there pick up
        // the change. InvokeAsync runs on the renderer's context, so Show and Hide can be called
        // from outside a render event.
        await InvokeAsync(OnParametersSetAsync);
        await InvokeAsync(StateHasChanged);
    }

    public virtual async Task Hide()
    {
        _internalVisible = false;
        await InvokeAsync(OnParametersSetAsync);
        await InvokeAsync(StateHasChanged);
    }

    public async Task Focus()
    {
        // The script is given Id, so the rendered markup must carry that same id for focus to find
        // the element.
        await ExecuteVoidJS("ZalvatiaHtmlElementComponent.focus", Id);
    }

    public async Task Blur()
    {
        await ExecuteVoidJS("ZalvatiaHtmlElementComponent.blur", Id);
    }
}
