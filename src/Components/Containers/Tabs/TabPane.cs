/*
 * Renders a tab's content panel as an li with role tabpanel, whose Id is the target that a
 * TabListItem's href and URL fragment name. All of its attributes, the class included, are set
 * once in OnInitialized from IsActive, FadeEffect and GetClasses, and they are not recomputed when
 * parameters change.
 */
using Gallelin.Norrotor.Libs;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Gallelin.Components.Containers.Tabs
{

    public class TabPane : KTComponent, IDisposable
    {

        #region Rendertree

        protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
            __builder.OpenComponent<DynamicElement>(0);
            __builder.AddComponentParameter(1, "Name", "li");
            __builder.AddComponentParameter(2, "Parameters", this.Attributes);
            __builder.AddAttribute(3, "ChildContent", (RenderFragment)((RenderTreeBuilder __builder2) =>
            {
                __builder2.AddContent(4, this.ChildContent);
            }));
            __builder.CloseComponent();
        }

        #endregion

        #region Properties

        [Inject]
        private IKTTheme KTTheme { get; set; }

        [Parameter] 
        public RenderFragment? ChildContent { get; set; }

        [Parameter]
        public bool IsActive { get; set; }

        /// <summary>
        /// Defaults to true, which adds the fade class unless a caller sets it to false.
        /// </summary>
        [Parameter] 
        public bool FadeEffect { get; set; } = true;

        [Parameter]
        public bool AllowNavigation { get; set; }

        Dictionary<string, object> Attributes { get; set; } = new();

        private string UrlTabId { get; set; }

        #endregion

        #region Lifecycle

        protected override void OnInitialized()
        {
            Attributes.Add("Id", Id);
            Attributes.Add("role", "tabpanel");
            // With IsActive and FadeEffect both true the class begins tab-pane active show fade;
            // with both false it is tab-pane followed by blank slots.
            Attributes.Add("class", $"tab-pane {(IsActive ? "active show" : "")} {(FadeEffect ? "fade" : "")} {GetClasses()}");
            base.OnInitialized();
        }

        protected override async Task OnParametersSetAsync()
        {
            await base.OnParametersSetAsync();
        }

        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            await base.OnAfterRenderAsync(firstRender);
        }

        public void Dispose()
        {
        }

        #endregion
    }
}
