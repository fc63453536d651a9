/*
 * Shows notification toasts by passing a type, message, title and fixed timing options to a
 * browser function through IKTJSRuntime. The four public methods differ only in the type string
 * they send.
 */
using Gallelin.Norrotor.Libs;
using Gallelin.Services.Interfaces;

namespace Gallelin.Services;

public class ToastService : IToastService
{
    private readonly IKTJSRuntime _jsRuntime;

    public ToastService(IKTJSRuntime jsRuntime)
    {
        _jsRuntime = jsRuntime;
    }

    /// <summary>
    /// Arguments are positional, so their order must match the script function's parameters. The
    /// three durations are in milliseconds and are sent as strings.
    /// </summary>
    private Task ShowToast(
        string type,
        string message,
        string title,
        bool progressBar = false,
        int showDuration = 300,
        int hideDuration = 1000,
        int timeOut = 5000,
        bool closeButton = true)
    {
        return _jsRuntime.InvokeVoidAsyncWithToken("ZalvatiaToastComponent.showToast", default, 
            type, message, title, progressBar, showDuration.ToString(),
            hideDuration.ToString(), timeOut.ToString(), closeButton);
    }

    public Task ShowError(string message, string? title = null)
    {
        // A null title is sent to the script as null even though the parameter is declared
        // non-null.
        return ShowToast("error", message, title!);
    }

    public Task ShowInfo(string message, string? title = null)
    {
        return ShowToast("info", message, title!);
    }

    public Task ShowWarning(string message, string? title = null)
    {
        return ShowToast("warning", message, title!);
    }

    public Task ShowSuccess(string message, string? title = null)
    {
        return ShowToast("success", message, title!);
    }
}
