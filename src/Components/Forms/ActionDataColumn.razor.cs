/*
 * Renders a non-sortable table column whose header is a th and whose cells are an icon link built
 * as an HTML string. OnInitialized points the column's Data at the table's key field and installs
 * an OnRender delegate, so each row's key reaches the link's ktdata attribute, tagged with this
 * column's Id for client-side lookup.
 */
using Gallelin.Enums;
using Gallelin.Extensions;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Gallelin.Norrotor.Libs;

namespace Gallelin.Components.Forms
{
    public class ActionDataColumn : DataColumn
    {
        /// <summary>
        /// Extra classes
        /// </summary>
        [Parameter]
        public string? ExtraClasses { get; set; }

        /// <summary>
        /// Svg icon parameter
        /// </summary>
        [Parameter]
        public string? SvgIcon { get; set; }

        /// <summary>
        /// Action, when is clicked
        /// </summary>
        [Parameter]
        public EventCallback<ActionRenderArgs> OnClick { get; set; }

        #region "Private methods"

        /// <summary>
        /// Get the classes
        /// </summary>
        /// <returns></returns>
        string GetClasses()
        {
            return Classes.GetDistinctDescriptions(ExtraClasses);
        }

        #endregion

        protected override void OnInitialized()
        {
            // Chain method
            base.OnInitialized();

            this.Orderable = false;

            // Bound at run time: this throws if Table is null or its type has no KeyFieldname, so
            // the column needs a parent table that exposes that member.
            Data = ((dynamic)this.Table!).KeyFieldname;

            OnRender = (DataColumn.RenderArgs arg) =>
            {
                // Default icon, replaced only when SvgIcon is non-empty.
                string svgIcon = "duotune/general/gen019.svg";
                if (!string.IsNullOrEmpty(SvgIcon))
                {
                    svgIcon = SvgIcon;
                }

                // The key sits in a single-quoted attribute, so it is HTML-encoded; a key of
                // O'Brien becomes O&#39;Brien, and a null key gives an empty value.
                string keyData = System.Net.WebUtility.HtmlEncode(Convert.ToString((object?)arg.Data));

                return $"<a href=\"#\" ActionDataColumn-{this.Id} ktdata='{keyData}' class=\"btn btn-icon btn-active-light-primary w-30px h-30px {GetClasses()}\">{KTTheme.GetSvgIcon(svgIcon, "svg-icon svg-icon-3")}</a>";
            };
        }

        /// <summary>
        /// Allow classes to be added, this are the available options from the gallelin template
        /// </summary>
        [Parameter]
        public Enum[] Classes { get; set; } = Array.Empty<Enum>();

        [Inject]
        IKTTheme KTTheme { get; set; } = default!;

        protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
            // ChildContent takes priority over Title as the header.
            if (ChildContent != null)
            {
                __builder.OpenElement(0, "th");
                __builder.AddContent(1, ChildContent);
                __builder.CloseElement();
            }
            else
            {
                __builder.OpenElement(2, "th");
                __builder.AddContent(3, Title);
                __builder.CloseElement();
            }
        }

        public class ActionRenderArgs : RenderArgs
        {
        }
    }
}
