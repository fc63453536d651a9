using Gallelin.Enums;
using Gallelin.Extensions;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Gallelin.Norrotor.Libs;

namespace Gallelin.Components.Forms
{
    public class ActionMenuDataColumn : DataColumn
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
        /// Actions, when is clicked
        /// </summary>
        [Parameter]
        public EventCallback<ActionMenuRenderArgs> OnClick { get; set; }

        /// <summary>
        /// Available actions
        /// </summary>
        [Parameter]
        public ActionMenu[] Actions { get; set; } = Array.Empty<ActionMenu>();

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

            foreach (var action in this.Actions)
            {
                if (string.IsNullOrEmpty(action.Action))
                {
                    throw new ArgumentNullException("Action");
                }
            }
            
            this.Orderable = false;

            Data = ((dynamic)this.Table!).KeyFieldname;

            OnRender = (DataColumn.RenderArgs arg) =>
            {
                string svgIcon = "duotune/general/gen019.svg";
                if (!string.IsNullOrEmpty(SvgIcon))
                {
                    svgIcon = SvgIcon;
                }

                var render = new System.Text.StringBuilder($"<a href=\"#\" class=\"btn btn-icon btn-active-light-primary w-30px h-30px {GetClasses()}\" data-kt-menu-trigger=\"click\" data-kt-menu-placement=\"bottom-end\">{KTTheme.GetSvgIcon(svgIcon, "svg-icon svg-icon-3")}</a>");

                render.AppendLine("<div class=\"menu menu-sub menu-sub-dropdown menu-column menu-rounded menu-gray-600 menu-state-bg-light-primary fw-semibold fs-6 w-200px py-4\" data-kt-menu=\"true\">");

                string keyData = System.Net.WebUtility.HtmlEncode(Convert.ToString((object?)arg.Data));

                foreach (var menu in this.Actions)
                {
                    if (menu.ShouldRender == null || menu.ShouldRender(arg))
                    {
                        render.AppendLine("<div class=\"menu-item text-start px-3\">");

                        var enabled = menu.ItemEnabled == null || menu.ItemEnabled(arg);
                        render.AppendLine($"<a href=\"javascript:void(0)\" ActionMenuDataColumn-{this.Id} ktdata='{keyData}' class=\"menu-link px-3 {(enabled ? "" : "text-gray-400")} {menu.Color?.GetDescription()} {menu.GetClasses()}\" data-kt-subscriptions-view-action=\"{(enabled ? menu.Action : menu.Action + "-disabled")}\">{menu.Text}</a>");

                        render.AppendLine("</div>");
                    }
                }

                render.AppendLine("</div>");

                return render.ToString();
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

        public class ActionMenu
        {
            /// <summary>
            /// View or module name that is called when the action is clicked
            /// </summary>
            public string Action { get; set; } = string.Empty;

            /// <summary>
            /// Allow classes to be added, this are the available options from the gallelin template
            /// </summary>
            public Enum[] Classes { get; set; } = Array.Empty<Enum>();

            /// <summary>
            /// Extra classes
            /// </summary>
            public string? ExtraClasses { get; set; }

            /// <summary>
            /// Text to display
            /// </summary>
            public string? Text { get; set; }
           
            /// <summary>
            /// Color of the text
            /// </summary>
            public TextColor? Color { get; set; }

            /// <summary>
            /// Determine if the menu item should render, default true
            /// </summary>
            public Func<RenderArgs, bool>? ShouldRender { get; set; }

            /// <summary>
            /// Determine if the menu item is enabled
            /// </summary>
            public Func<RenderArgs, bool>? ItemEnabled { get; set; }

            #region "Private methods"

            /// <summary>
            /// Get the classes
            /// </summary>
            /// <returns></returns>
            public string GetClasses()
            {
                return Classes.GetDistinctDescriptions(ExtraClasses);
            }

            #endregion
        }

        public class ActionMenuRenderArgs : RenderArgs
        {
            public ActionMenu? MenuItem { get; set; }

            public bool Enabled { get; set; } = true;
        }
    }
}
