/*
 * Table column that renders each cell as a link or plain text. When UrlLink is set, it builds a
 * query string from row properties named in UrlFieldParams and literal pairs in UrlStaticParams;
 * otherwise, when OnClick has a delegate, it emits a javascript:void(0) anchor tagged with a
 * per-column attribute and the cell data; with neither, only the encoded text is returned.
 * Significance adds grey or bold text classes to the anchors.
 */
using Common.Libs.Extensions;
using Gallelin.Enums;
using Gallelin.Extensions;
using Gallelin.Norrotor.Libs;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System.Net;
using System.Text;

namespace Gallelin.Components.Forms;

public class LinkDataColumn : DataColumn
{
    [Inject]  
    private IKTTheme KTTheme { get; set; } = null!;

    [Parameter]
    public string? UrlLink { get; set; }

    [Parameter]
    public EventCallback<LinkRenderArgs> OnClick { get; set; }

    [Parameter]
    public Func<RenderArgs, string>? OnGetText { get; set; }
    /// <summary>
    /// Key is the query parameter name, value the name of a property read from each row.
    /// </summary>
    [Parameter]
    public Dictionary<string, string>? UrlFieldParams { get; set; }

    /// <summary>
    /// Key and value are appended to the query string as given, without escaping.
    /// </summary>
    [Parameter]
    public Dictionary<string, string>? UrlStaticParams { get; set; }

    protected override void OnInitialized()
    {
        base.OnInitialized();
        OnRender = (arg) =>
        {
            // OnGetText, when set, replaces the cell data as link text; either way the text is
            // HTML-encoded.
            var text = OnGetText is null
                                        ? arg.Data ?? string.Empty
                                        : OnGetText.Invoke(arg);
            text = WebUtility.HtmlEncode(text) ?? string.Empty;

            StringBuilder classes = new StringBuilder();
            if(Significance == ColumnSignificance.Low)
            {
                classes.Append(TextColor.Grey400.GetDescription());
                classes.Append(' ');
            }
            else if (Significance == ColumnSignificance.High)
            {
                classes.Append(TextColor.Grey800.GetDescription());
                classes.Append(' ');
                classes.Append(FontWeight.SemiBold.GetDescription());
                classes.Append(' ');
            }

            if (!string.IsNullOrEmpty(UrlLink))
            {
                StringBuilder queryParams = new StringBuilder();
                //Params created from object fields
                if (UrlFieldParams is not null)
                {
                    foreach(var queryItem in UrlFieldParams)
                    {
                        // The first parameter gets '?' and later ones '&': UrlLink /edit with
                        // field id mapped to Id on a row whose Id is 5, plus static mode=view,
                        // yields /edit?id=5&mode=view, HTML-encoded into the href.
                        queryParams.Append(queryParams.Length > 0 ? '&' : '?');

                        // The named property must be a public property of the row's type, or this
                        // throws; enum values become their number through Convert.ToInt16, which
                        // overflows for values outside the Int16 range.
                        if(arg.Row.GetType().GetProperty(queryItem.Value)!.PropertyType.IsEnum)
                        {
                            queryParams.Append($"{queryItem.Key}={Convert.ToInt16(arg.Row.GetPropertyValue(queryItem.Value))}");
                        }
                        else
                        {
                            queryParams.Append($"{queryItem.Key}={Uri.EscapeDataString(arg.Row.GetPropertyValue(queryItem.Value)?.ToString() ?? string.Empty)}");
                        }
                    }
                }
                //Params create from static values
                if(UrlStaticParams is not null)
                {
                    foreach (var queryItem in UrlStaticParams)
                    {
                        queryParams.Append(queryParams.Length > 0 ? '&' : '?');
                        queryParams.Append($"{queryItem.Key}={queryItem.Value}");
                    }
                }

                return $"<a class=\"text-hover-primary {classes}\" href=\"{WebUtility.HtmlEncode($"{UrlLink}{queryParams}")}\">{text}</a>";
            }
            else if (OnClick.HasDelegate)
            {
                // ktdata carries the encoded raw cell data, not the OnGetText text.
                return $"<a href=\"javascript:void(0)\" LinkDataColumn-{Id} ktdata='{WebUtility.HtmlEncode(arg.Data)}' class=\"text-hover-primary {classes}\" >{text}</a>";
            }
      
            return text;
        };
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        if (ChildContent is not null)
        {
            builder.OpenElement(0, "th");
            builder.AddContent(1, ChildContent);
            builder.CloseElement();
            return;
        }
        builder.OpenElement(2, "th");
        builder.AddContent(3, Title);
        builder.CloseElement();
    }

    /// <summary>
    /// Adds nothing to RenderArgs; serves as the OnClick payload type.
    /// </summary>
    public class LinkRenderArgs : RenderArgs
    {
        public LinkRenderArgs()
        {
        }
    }
}
