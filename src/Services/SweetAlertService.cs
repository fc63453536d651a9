/*
 * Shows SweetAlert2 pop-ups and toasts by turning each request into an anonymous options object
 * and passing it to browser functions through IKTJSRuntime. Public methods only pick an icon name
 * and defaults, then forward to one of three private senders: plain alert, confirmation dialog or
 * toast. Most alerts and the confirmation replace null button captions with localized texts from
 * GlobalResources. Only the confirmation waits for an answer, which comes back as a SweetAlertDto.
 */
using Common.Localization;
using Gallelin.Extensions;
using Gallelin.Norrotor.Libs;
using Gallelin.Services.Interfaces;
using System.ComponentModel;

namespace Gallelin.Services;

public class SweetAlertService : ISweetAlertService
{
    /// <summary>
    /// Filled from the result object the confirmAlert script returns; the three flags tell whether
    /// the user confirmed, denied or closed the dialog.
    /// </summary>
    public class SweetAlertDto
    {
        public bool IsConfirmed { get; set; }

        public bool IsDenied { get; set; }

        public bool IsDismissed { get; set; }

        public bool Value { get; set; }
    }

    /// <summary>
    /// Each Description is the position name that SweetAlert2 expects; FireSweetAlertToast sends
    /// that text, not the enum name, to the script.
    /// </summary>
    public enum SweetAlertToastPosition
    {
        [Description("top")]
        Top,

        [Description("top-start")]
        TopStart,

        [Description("top-end")]
        TopEnd,

        [Description("center")]
        Center,

        [Description("center-start")]
        CenterStart,

        [Description("center-end")]
        CenterEnd,

        [Description("bottom")]
        Bottom,

        [Description("bottom-start")]
        BottomStart,

        [Description("bottom-end")]
        BottomEnd
    }

    private readonly IKTJSRuntime _jsRuntime;

    public SweetAlertService(IKTJSRuntime jsRuntime)
    {
        _jsRuntime = jsRuntime;
    }

    /// <summary>
    /// Property names in the anonymous object become the option names seen by the script, so
    /// renaming a parameter changes the option it sets. A null title or caption is passed along as
    /// null.
    /// </summary>
    private async Task FireSweetAlert(string icon, string text, string? title, string? confirmButtonText, string? denyButtonText, string? cancelButtonText)
    {
        object param = new
        {
            icon,
            title,
            text,
            confirmButtonText,
            denyButtonText,
            cancelButtonText,
            customClass = new
            {
                confirmButton = "btn btn-primary",
                cancelButton = "btn btn-danger",
            }
        };

        // The default token means the call can't be cancelled from here.
        await _jsRuntime.InvokeVoidAsyncWithToken("ZalvatiaSweetAlert2Component.fireAlert", default, param);
    }

    /// <summary>
    /// The two flags for outside click and Escape decide whether the dialog can be closed without
    /// pressing a button, and showCancelButton adds the third button.
    /// </summary>
    private async Task<SweetAlertDto?> FireConfirmation(string icon, string text, string? title, string? confirmButtonText,
        string? denyButtonText, string? cancelButtonText, bool allowOutsideClick, bool allowEscapeKey, bool showCancelButton) 
    {
        object param = new
        {
            icon,
            title,
            text,
            allowOutsideClick,
            allowEscapeKey,
            showCancelButton,
            confirmButtonText,
            denyButtonText,
            cancelButtonText,
            customClass = new
            {
                confirmButton = "btn btn-primary",
                cancelButton = "btn btn-danger",
            },
            showClass = new
            {
                confirmButton = "100px",
                denyButton = "100px",
                cancelButton = "100px"
            },
        };

        // The returned object is read into SweetAlertDto; the result is nullable, so callers must
        // allow for a null answer.
        return await _jsRuntime.InvokeAsyncWithToken<SweetAlertDto>("ZalvatiaSweetAlert2Component.confirmAlert", default, param);
    }

    /// <summary>
    /// timer is in milliseconds, so 5000 keeps the toast up for five seconds, with an optional bar
    /// showing the time left.
    /// </summary>
    private async Task FireSweetAlertToast(string icon, string? title, SweetAlertToastPosition position, int timer, bool timerProgressBar)
    {
        object param = new
        {
            icon,
            title,
            position = position.GetDescription(),
            timer,
            timerProgressBar,
            customClass = new
            {
                confirmButton = "btn btn-primary",
                cancelButton = "btn btn-danger",
            }
        };
        await _jsRuntime.InvokeVoidAsyncWithToken("ZalvatiaSweetAlert2Component.fireToast", default, param);
    }

    #region [ Toast ]
    /// <summary>
    /// Default toasts show at the top right, "top-end", for 5000 ms with a progress bar; the other
    /// toast methods differ only in icon name.
    /// </summary>
    public Task ShowToastSuccess(string title, SweetAlertToastPosition position = SweetAlertToastPosition.TopEnd,
        int timer = 5000, bool timerProgressBar = true)
    {
        return FireSweetAlertToast("success", title, position, timer, timerProgressBar);
    }

    public Task ShowToastError(string title, SweetAlertToastPosition position = SweetAlertToastPosition.TopEnd,
        int timer = 5000, bool timerProgressBar = true)
    {
        return FireSweetAlertToast("error", title, position, timer, timerProgressBar);
    }

    public Task ShowToastWarning(string title, SweetAlertToastPosition position = SweetAlertToastPosition.TopEnd,
        int timer = 5000, bool timerProgressBar = true)
    {
        return FireSweetAlertToast("warning", title, position, timer, timerProgressBar);
    }

    public Task ShowToastInfo(string title, SweetAlertToastPosition position = SweetAlertToastPosition.TopEnd,
        int timer = 5000, bool timerProgressBar = true)
    {
        return FireSweetAlertToast("info", title, position, timer, timerProgressBar);
    }

    public Task ShowToastQuestion(string title, SweetAlertToastPosition position = SweetAlertToastPosition.TopEnd,
        int timer = 5000, bool timerProgressBar = true)
    {
        return FireSweetAlertToast("question", title, position, timer, timerProgressBar);
    }

    #endregion

    #region [ Alert ]
    /// <summary>
    /// Unlike the other alerts, the title is optional and null captions are passed through as they
    /// are, without localized defaults.
    /// </summary>
    public Task ShowAlertSuccess(string message, string? title = null, string? confirmButtonText = null,
        string? denyButtonText = null, string? cancelButtonText = null)
    {
        return FireSweetAlert("success", message, title, confirmButtonText, denyButtonText, cancelButtonText);
    }

    /// <summary>
    /// The title is required here, and any caption left null is replaced with its localized text.
    /// </summary>
    public Task ShowAlertError(string message, string title, string? confirmButtonText = null,
        string? denyButtonText = null, string? cancelButtonText = null)
    {
        return FireSweetAlert("error", message, title, confirmButtonText ?? GlobalResources.sSweetAlertConfirmButtonText, 
            denyButtonText ?? GlobalResources.sSweetAlertDenyButtonText, 
            cancelButtonText ?? GlobalResources.sSweetAlertCancelButtonText);
    }

    public Task ShowAlertWarning(string message, string title, string? confirmButtonText = null,
        string? denyButtonText = null, string? cancelButtonText = null)
    {
        return FireSweetAlert("warning", message, title, confirmButtonText ?? GlobalResources.sSweetAlertConfirmButtonText, 
            denyButtonText ?? GlobalResources.sSweetAlertDenyButtonText, 
            cancelButtonText ?? GlobalResources.sSweetAlertCancelButtonText);
    }

    public Task ShowAlertInfo(string message, string title, string? confirmButtonText = null,
        string? denyButtonText = null, string? cancelButtonText = null)
    {
        return FireSweetAlert("info", message, title, confirmButtonText ?? GlobalResources.sSweetAlertConfirmButtonText, 
            denyButtonText ?? GlobalResources.sSweetAlertDenyButtonText, 
            cancelButtonText ?? GlobalResources.sSweetAlertCancelButtonText);
    }

    public Task ShowAlertQuestion(string message, string? title = null, string? confirmButtonText = null,
        string? denyButtonText = null, string? cancelButtonText = null)
    {
        return FireSweetAlert("question", message, title, confirmButtonText ?? GlobalResources.sSweetAlertConfirmButtonText, 
            denyButtonText ?? GlobalResources.sSweetAlertDenyButtonText, 
            cancelButtonText ?? GlobalResources.sSweetAlertCancelButtonText);
    }

    /// <summary>
    /// Always uses the "warning" icon. By default clicking outside and pressing Escape are blocked
    /// and a cancel button is shown, so the user has to choose a button; null captions fall back to
    /// localized texts.
    /// </summary>
    public Task<SweetAlertDto?> ShowConfirmation(string message, string? title = null, bool allowOutsideClick = false,
        bool allowEscapeKey = false, bool showCancelButton = true, string? confirmButtonText = null,
        string? denyButtonText = null, string? cancelButtonText = null)
    {
        return FireConfirmation("warning", message, title, confirmButtonText ?? GlobalResources.sSweetAlertConfirmButtonText,
            denyButtonText ?? GlobalResources.sSweetAlertDenyButtonText,
            cancelButtonText ?? GlobalResources.sSweetAlertCancelButtonText, allowOutsideClick, allowEscapeKey, showCancelButton);
    }
    #endregion
}
