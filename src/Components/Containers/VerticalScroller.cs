/*
 * Renders a scrollable div through DynamicElement and describes its scrolling setup as
 * data-kt-scroll attributes written once at initialization. These are fixed activation and
 * max-height values, optional dependency, wrapper and stretch selectors, and an optional pixel
 * offset. The class is rebuilt on each parameter update from the hover option, the height and the
 * base classes. ScrollToTop and ScrollToBottom call page JavaScript with the component Id.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Gallelin.Components.Containers;

using Enums;
using Extensions;
using Norrotor.Libs;
using System.Threading.Tasks;
using System.Linq;
public class VerticalScroller : KTComponent
{

    [Parameter]
    public RenderFragment? ChildContent { get; set; }

    [Parameter]
    public Height Height { get; set; } = Height.PX300;

    /// <summary>
    /// Element ids without the leading #, which OnInitialized adds. An explicit null would throw
    /// when its Length is read.
    /// </summary>
    [Parameter]
    public string[] Wrappers { get; set; } = [];

    [Parameter]
    public string[] StretchItems { get; set; } = [];

    [Parameter]
    public int? Offset { get; set; } = null;

    [Parameter]
    public bool HoverScroll { get; set; } = false;

    [Inject]
    private IKTTheme KTTheme { get; set; } = default!;

    private Dictionary<string, object?> Attributes { get; set; } = [];

    protected override void BuildRenderTree(RenderTreeBuilder __builder)
    {
        __builder.OpenComponent<DynamicElement>(0);
        __builder.AddAttribute(1, "Name", "div");
        __builder.AddAttribute(2, "Parameters", Attributes);
        __builder.AddAttribute(3, "ChildContent", (RenderFragment)((__builder2) =>
        {
            __builder2.AddContent(4, ChildContent);
        }));

        __builder.CloseComponent();
    }

    protected override void OnInitialized()
    {
        Attributes.Add("id", Id);
        Attributes.Add("data-kt-scroll", "true");
        Attributes.Add("data-kt-scroll-activate", "{default: false, lg: true}");
        Attributes.Add("data-kt-scroll-max-height", "auto");

        // Each id list becomes a comma-separated selector list: ["header","footer"] gives
        // "#header,#footer". An empty list omits the attribute.
        if (Dependencies.Length > 0)
        {
            Attributes.Add("data-kt-scroll-dependencies", string.Join(',', Dependencies.Select(d => $"#{d}")));
        }

        if (Wrappers.Length > 0)
        {
            Attributes.Add("data-kt-scroll-wrappers", string.Join(',', Wrappers.Select(d => $"#{d}")));
        }

        if (StretchItems.Length > 0)
        {
            Attributes.Add("data-kt-scroll-stretch", string.Join(',', StretchItems.Select(d => $"#{d}")));
        }

        if (Offset is not null)
        {
            // An Offset of 20 is written as "20px". A null omits the attribute, while 0 still
            // produces "0px".
            Attributes.Add("data-kt-scroll-offset", $"{Offset}px");
        }

        base.OnInitialized();
    }

    protected override async Task OnParametersSetAsync()
    {
        await base.OnParametersSetAsync();
        // HoverScroll selects hover-scroll-y instead of scroll-y.
        Attributes["class"] = $"{(HoverScroll ? "hover-scroll-y" : "scroll-y")} {Height.GetDescription()} {GetClasses()}";
    }

    /// <summary>
    /// Both scroll methods pass Id, which matches the id attribute written at initialization.
    /// </summary>
    public async Task ScrollToTop()
    {
        await ExecuteVoidJS("ZalvatiaVerticalScroller.scrollToTop", Id);
    }
    public async Task ScrollToBottom()
    {
        await ExecuteVoidJS("ZalvatiaVerticalScroller.scrollToBottom", Id);
    }
}
