using Gallelin.Components.Containers;
using Gallelin.Enums;
using Gallelin.Extensions;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Gallelin.Components.Forms;
using Microsoft.JSInterop;
using Common.Localization;
using Gallelin.Norrotor.Libs;

namespace Gallelin.Components.Modals
{
    public class Dialog : KTComponent, IAsyncDisposable, IDisposable
    {
        #region "JSInterop"

        /// <summary>
        /// It is necessary to dispose the DotNetObjectReference instance in the Dispose method of the component.
        /// </summary>
        DotNetObjectReference<Dialog>? _dotNetRef;

        #endregion

        #region "Parameters"

        /// <summary>
        /// Render the body of the dialog
        /// </summary>
        [Parameter]
        public RenderFragment? Body { get; set; }

        /// <summary>
        /// Render the footer of the dialog
        /// </summary>
        [Parameter]
        public RenderFragment? Footer { get; set; }

        /// <summary>
        /// Render the header of the dialog
        /// </summary>
        [Parameter]
        public RenderFragment? Header { get; set; }

        /// <summary>
        /// Header string of the dialog
        /// </summary>
        [Parameter]
        public string? HeaderText { get; set; }

        /// <summary>
        /// Button text for default close button
        /// </summary>
        [Parameter]
        public string? CloseButtonText { get; set; }

        /// <summary>
        /// Button text for default save button
        /// </summary>
        [Parameter]
        public string? SaveButtonText { get; set; }

        /// <summary>
        /// Fullscreen mode
        /// </summary>
        [Parameter]
        public bool Fullscreen { get; set; }

        /// <summary>
        /// Scrollable mode
        /// </summary>
        [Parameter]
        public bool Scrollable { get; set; }

        /// <summary>
        /// Do not show the backdrop/overlay
        /// </summary>
        [Parameter]
        public bool DisableBackdrop { get; set; }

        /// <summary>
        /// Callback which is triggered when the dialog is shown (after the animation is finished)
        /// </summary>
        [Parameter]
        public EventCallback OnShown { get; set; }

        /// <summary>
        /// Callback which is triggered when the dialog is shown (after the animation is finished)
        /// </summary>
        public event Action? OnShownEvent;

        /// <summary>
        /// Callback which is triggered when the dialog is hidden (after the animation is finished)
        /// </summary>
        [Parameter]
        public EventCallback OnHidden { get; set; }

        /// <summary>
        /// Callback which is triggered when the dialog is hidden (after the animation is finished)
        /// </summary>
        public event Action? OnHiddenEvent;

        /// <summary>
        /// Callback which is triggered when the dialog is shown (before the animation starts)
        /// </summary>
        [Parameter]
        public EventCallback OnShowing { get; set; }

        /// <summary>
        /// Callback which is triggered when the dialog is shown (before the animation starts)
        /// </summary>
        public event Action? OnShowingEvent;

        /// <summary>
        /// Callback which is triggered when the dialog is hidden (before the animation starts)
        /// </summary>
        [Parameter]
        public EventCallback OnHiding { get; set; }

        /// <summary>
        /// Callback which is triggered when the dialog is hidden (before the animation starts)
        /// </summary>
        public event Action? OnHidingEvent;

        /// <summary>
        /// Callback which is triggered when the dialog is submitted
        /// </summary>
        [Parameter]
        public Func<Task<bool>>? OnSubmit { get; set; }

        /// <summary>
        /// Callback which is triggered when the dialog is cancelled
        /// </summary>
        [Parameter]
        public Func<Task<bool>>? OnCancel { get; set; }        

        /// <summary>
        /// Button color of the close button
        /// </summary>
        [Parameter]
        public ButtonColor? CloseButtonColor { get; set; } = ButtonColor.Light;

        /// <summary>
        /// Button color of the save button
        /// </summary>
        [Parameter]
        public ButtonColor? SaveButtonColor { get; set; } = ButtonColor.Primary;

        /// <summary>
        /// Centered mode
        /// </summary>
        [Parameter]
        public bool Centered { get; set; } = true;

        /// <summary>
        /// Set focus on init
        /// </summary>
        [Parameter]
        public bool FocusOnInit { get; set; } = true;

        /// <summary>
        /// Show on init
        /// </summary>
        [Parameter]
        public bool ShowOnInit { get; set; } = true;

        /// <summary>
        /// Draw footer
        /// </summary>
        [Parameter]
        public bool DrawFooter { get; set; } = true;

        /// <summary>
        /// Default close button 
        /// </summary>
        [Parameter]
        public Button? DefaultCloseButton { get; set; }

        /// <summary>
        /// Default save button 
        /// </summary>
        [Parameter]
        public Button? DefaultSaveButton { get; set; }

        #endregion

        /// <summary>
        /// To check whether the dialog is displayed or not
        /// </summary>
        public bool IsShown { get; protected set; }

        /// <summary>
        /// MarkupText of the body, not shown if Body is set
        /// </summary>
        private RenderFragment? BodyMarkupText { get; set; }

        protected override void OnInitialized()
        {
            base.OnInitialized();

            IsShown = false;
            
            _dotNetRef = DotNetObjectReference.Create<Dialog>(this);

            if (string.IsNullOrEmpty(CloseButtonText))
            {
                CloseButtonText = GlobalResources.sClose;
            }
            if (string.IsNullOrEmpty(SaveButtonText))
            {
                SaveButtonText = GlobalResources.sSave;
            }
        }
        [Inject]
        IKTTheme KTTheme { get; set; } = default!;

        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            // Chain method
            await base.OnAfterRenderAsync(firstRender);

            await ExecuteVoidJS("EpsDialog.init", Id, new { backdrop = "static", keyboard = false, focus = this.FocusOnInit, show = this.ShowOnInit }, _dotNetRef);
        }        

        public override async Task Show()
        {
            IsShown = true;

            await ExecuteVoidJS("EpsDialog.show", Id);

            await InvokeAsync(() => StateHasChanged());
        }

        public override async Task Hide()
        {
            IsShown = false;
            await ExecuteVoidJS("EpsDialog.hide", Id);
            await InvokeAsync(() => StateHasChanged());
        }

        public async Task Toggle()
        {
            await ExecuteVoidJS("EpsDialog.toggle", Id);            
        }

        [JSInvokable("OnEventFired")]
        public async Task OnEventFired(string eventName)
        {
            // hidden.bs.modal
            // hide.bs.modal
            // hidePrevented.bs.modal
            // shown.bs.modal
            // show.bs.modal         

            if (eventName == "hidden.bs.modal")
            {
                IsShown = false;

                if (OnHidden.HasDelegate)
                {
                    await OnHidden.InvokeAsync(this);
                }
                OnHiddenEvent?.Invoke();
            }
            else if (eventName == "hide.bs.modal")
            {                
                if (OnHiding.HasDelegate)
                {
                    await OnHiding.InvokeAsync(this);
                }
                OnHidingEvent?.Invoke();
            }
            else if (eventName == "shown.bs.modal")
            {                
                if (OnShown.HasDelegate)
                {
                    await OnShown.InvokeAsync(this);
                }
                OnShownEvent?.Invoke();
            }
            else if (eventName == "show.bs.modal")
            {
                IsShown = true;

                if (OnShowing.HasDelegate)
                {
                    await OnShowing.InvokeAsync(this);
                }
                OnShowingEvent?.Invoke();
            }
            else if (eventName == "hidePrevented.bs.modal" && !DisableBackdrop) // ignore clicks outside the dialog
            {
                await DoCancel();
            }
        }

        public async Task DoSubmit()
        {
            bool allowHide = OnSubmit == null;

            if (!allowHide)
            {
                allowHide = await OnSubmit?.Invoke()!;
            }

            if (allowHide)
            {
                await Hide();
            }
        }

        public async Task DoCancel()
        {
            bool allowHide = OnCancel == null;

            if (!allowHide)
            {                
                allowHide = await OnCancel?.Invoke()!;
            }

            if (allowHide)
            {
                await Hide();
            }
        }

        #region "Simple show"

        /// <summary>
        /// Converts markup text to renderfragment
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        private static RenderFragment CreateDialogFromMarkup(string? text)
        {
            return builder =>
            {
                builder.AddContent(0, new MarkupString(text));
            };
        }

        public Task<bool> Show(string? title, string? text)
        {
            HeaderText = title;
            BodyMarkupText = CreateDialogFromMarkup(text);

            TaskCompletionSource<bool> taskCompletion = new();

            OnCancel = delegate
            {
                taskCompletion.TrySetResult(false);

                return Task.FromResult(true);
            };

            OnSubmit = delegate
            {
                taskCompletion.TrySetResult(true);

                return Task.FromResult(true);
            };

            Show();

            return taskCompletion.Task;
        }

        public Task<bool> Show(string title)
        {
            return Show(title, "");
        }

        #endregion

        protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
            __builder.OpenElement(0, "div");
            __builder.AddAttribute(1, "id", Id);
            __builder.AddAttribute(2, "class", "modal fade");
            __builder.AddAttribute(3, "tabindex", "-1");
            __builder.OpenElement(4, "div");
            __builder.AddAttribute(5, "class", "modal-dialog " + this.GetClasses() + " " + (Fullscreen ? "modal-fullscreen" : string.Empty) + " " + (Scrollable ? "modal-dialog-scrollable" : string.Empty) + " " + (Centered ? "modal-dialog-centered" : string.Empty));
            __builder.OpenElement(6, "div");
            __builder.AddAttribute(7, "class", "modal-content position-absolute");
            if ((Header != null) || !string.IsNullOrEmpty(HeaderText))
            {
                __builder.OpenElement(8, "div");
                __builder.AddAttribute(9, "class", "modal-header");
                if (Header != null)
                {
                    __builder.AddContent(10, Header);
                }
                else
                {
                    __builder.OpenElement(11, "h3");
                    __builder.AddAttribute(12, "class", "modal-title");
                    __builder.AddContent(13, HeaderText);
                    __builder.CloseElement();
                }
                __builder.OpenElement(14, "div");
                __builder.AddAttribute(15, "class", "btn btn-icon btn-sm btn-active-light-primary ms-2");
                __builder.AddAttribute(16, "aria-label", "Close");
                __builder.AddAttribute(17, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, DoCancel));
                __builder.AddContent(18, (MarkupString)KTTheme.GetIcon("cross", "fs-1",""));
                __builder.CloseElement();
                __builder.CloseElement();
            }
            __builder.OpenElement(19, "div");
            __builder.AddAttribute(20, "class", "modal-body");
            if (Body != null)
            {
                __builder.AddContent(21, Body);
            }
            else
            {
                __builder.OpenElement(22, "p");
                __builder.OpenElement(23, "span");
                __builder.AddAttribute(24, "style", "white-space: pre-line"); // keeps the line breaks of the text
                __builder.AddContent(25, BodyMarkupText);
                __builder.CloseElement();
                __builder.CloseElement();
            }
            __builder.CloseElement();
            if (DrawFooter)
            {
                __builder.OpenElement(26, "div");
                __builder.AddAttribute(27, "class", "modal-footer");
                if (Footer != null)
                {
                    __builder.AddContent(28, Footer);
                }
                else
                {
                    __builder.OpenComponent<Button>(29);
                    __builder.AddComponentParameter(30, "Classes", new Enum[]
                    {
                        ButtonActiveColor.PrimaryLight
                    });
                    __builder.AddComponentParameter(31, "Text", CloseButtonText);
                    __builder.AddComponentParameter(32, "Color", CloseButtonColor);
                    __builder.AddComponentParameter(33, "OnClick", EventCallback.Factory.Create<Button>(this, DoCancel));
                    __builder.AddComponentReferenceCapture(34, __value =>
                    {
                        DefaultCloseButton = (Button)__value;
                    });
                    __builder.CloseComponent();
                    __builder.AddMarkupContent(35, "\r\n                    ");
                    __builder.OpenComponent<Button>(36);
                    __builder.AddComponentParameter(37, "Text", SaveButtonText);
                    __builder.AddComponentParameter(38, "Color", SaveButtonColor);
                    __builder.AddComponentParameter(39, "OnClick", EventCallback.Factory.Create<Button>(this, DoSubmit));
                    __builder.AddComponentReferenceCapture(40, __value =>
                    {
                        DefaultSaveButton = (Button)__value;
                    });
                    __builder.CloseComponent();
                }
                __builder.CloseElement();
            }
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
        }
        public async ValueTask DisposeAsync()
        {
            GC.SuppressFinalize(this);
            // IMPORTANT: Call to the JS method to remove event listeners before the timeout is cleared
            // via JS (avoid J.S exception)
            await ExecuteVoidJS("EpsDialog.dispose", Id);
            _dotNetRef?.Dispose();
        }
        public void Dispose()
        {
            GC.SuppressFinalize(this);

            _dotNetRef!.Dispose();
        }
    }
}
