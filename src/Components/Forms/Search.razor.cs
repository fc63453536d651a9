/*
 * Renders a search box that reports its text through OnKeyUp after typing pauses. Typing keys
 * restart a one-shot timer, and when it elapses the current text is sent to OnKeyUp on the
 * component's render context. The clear button empties the text and reports it right away, with no
 * delay. The timer is created in OnInitializedAsync before any key can be handled, and Dispose
 * releases it.
 */
#nullable disable

using Gallelin.Components;
using Gallelin.Components.Containers;
using Gallelin.Enums;
using Gallelin.Norrotor.Libs;

using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

using System;
using System.Timers;


namespace Gallelin.Components.Forms
{
    public class Search : KTComponent, IDisposable
    {
        [Inject]
        private IKTTheme KTTheme { get; set; } = default!;

        [Parameter]
        public string Placeholder { get; set; } = string.Empty;

        [Parameter]
        public EventCallback<string> OnKeyUp { get; set; }

        /// <summary>
        /// Milliseconds, used as the timer interval; it must be above zero or setting Interval
        /// throws.
        /// </summary>
        [Parameter]
        public int SearchDelay { get; set; } = 500;

        [Parameter]
        public bool ShowClearButton { get; set; } = true;

        /// <summary>
        /// Stays null until the first input event, since nothing initializes it.
        /// </summary>
        public string InputValue { get; set; }

        /// <summary>
        /// Created in OnInitializedAsync; shared by HandleOnKeyUp, which restarts it, and
        /// OnSearchTimerElapsed, which it fires.
        /// </summary>
        private System.Timers.Timer SearchTimer { get; set; } = default!;

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<Div>(0);
            builder.AddComponentParameter(1, "Classes", new Enum[] { AlignItems.Center, Margin.Y1, Width.Percent_100 });
            builder.AddComponentParameter(2, "ExtraClasses", "d-flex position-relative");
            builder.AddAttribute(3, "ChildContent", (RenderFragment)(content =>
            {
                content.AddContent(4, new MarkupString(KTTheme.GetIcon("magnifier", "fs-3 position-absolute ms-5", "")));
                content.AddMarkupContent(5, "\r\n    ");

                content.OpenElement(6, "input");
                content.AddAttribute(7, "type", "text");
                content.AddAttribute(8, "class", "form-control form-control-solid ps-12 " + GetClasses());
                content.AddAttribute(9, "placeholder", Placeholder);
                content.AddAttribute(10, "onkeyup", EventCallback.Factory.Create<KeyboardEventArgs>(this, HandleOnKeyUp));
                content.AddAttribute(11, "value", BindConverter.FormatValue(InputValue));
                // The binder writes each input event's text into InputValue, and
                // SetUpdatesAttributeName marks value as updated by that event.
                content.AddAttribute(12, "oninput", EventCallback.Factory.CreateBinder(this, value => InputValue = value, InputValue));
                content.SetUpdatesAttributeName("value");
                content.CloseElement();

                // The clear button only appears when there is text to clear.
                if (ShowClearButton && !string.IsNullOrEmpty(InputValue))
                {
                    content.OpenElement(13, "span");
                    content.AddAttribute(14, "class", "btn btn-sm btn-icon position-absolute translate-middle top-50 end-0 me-n2");
                    content.AddAttribute(15, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, Clear));
                    content.AddContent(16, new MarkupString(KTTheme.GetSvgIcon("gen040.svg", "svg-icon svg-icon-3 ms-5")));
                    content.CloseElement();
                }
            }));
            builder.CloseComponent();
        }

        protected override Task OnInitializedAsync()
        {
            SearchTimer = new System.Timers.Timer();
            // AutoReset false makes the timer fire once per Start instead of repeating.
            SearchTimer.AutoReset = false;
            SearchTimer.Elapsed += OnSearchTimerElapsed;

            return base.OnInitializedAsync();
        }

        /// <summary>
        /// Debounce logic for search on key up
        /// </summary>
        private void HandleOnKeyUp(KeyboardEventArgs e)
        {
            if (InputValue != null)
            {
                // Arrow keys, Tab and similar have multi-character names and are skipped, and so
                // are single characters such as a space or "-", which are neither letters, digits
                // nor symbols; "+" and "$" count as symbols.
                if (
                    e.Key == "Enter" || e.Key == "Backspace" ||
                    (e.Key.Length == 1 && (char.IsLetterOrDigit(e.Key[0]) || char.IsSymbol(e.Key[0])))
                )
                {
                    // Stopping and starting again restarts the countdown: typing "abc" with 200 ms
                    // gaps and a 500 ms delay fires once, 500 ms after "c".
                    SearchTimer.Stop();
                    SearchTimer.Interval = SearchDelay;
                    SearchTimer.Start();
                }
            }
        }

        private async void OnSearchTimerElapsed(object sender, ElapsedEventArgs e)
        {
            // The timer elapses off the renderer's context, so the callback is marshalled back to
            // it, and its failure is handed to the renderer.
            try
            {
                // InputValue is read when the timer fires, so it is the latest text and not the
                // text at the keystroke that started the timer.
                await InvokeAsync(() => OnKeyUp.InvokeAsync(InputValue));
            }
            catch (Exception ex)
            {
                await DispatchExceptionAsync(ex);
            }
        }

        public async Task Clear()
        {
            InputValue = string.Empty;
            // Rerenders right away so the input empties and the clear button disappears.
            StateHasChanged();
            await OnKeyUp.InvokeAsync(InputValue);
        }

        public void Dispose()
        {
            // The null-conditional covers disposal of an instance whose timer was never created.
            SearchTimer?.Dispose();
        }
    }
}
