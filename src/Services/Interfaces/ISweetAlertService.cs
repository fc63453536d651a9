/*
 * Declares the pop-up contract built on types from the SweetAlertService namespace: five styled
 * alerts, one confirmation and five timed toasts. Alerts and toasts return a plain Task, so
 * awaiting them gives no answer; only ShowConfirmation yields a SweetAlertDto to branch on. Every
 * button label defaults to null, so omitting one passes null through. Toasts take only a title,
 * with a position, a timer and a progress-bar flag, and no message.
 */
using System.Threading.Tasks;
using static Gallelin.Services.SweetAlertService;

namespace Gallelin.Services.Interfaces
{
    /// <summary>
    /// In every alert and in ShowConfirmation the message comes before the title, and both are
    /// strings, so swapping them still compiles; naming the arguments avoids this. Title is
    /// optional only for ShowAlertSuccess, ShowAlertQuestion and ShowConfirmation, so the warning,
    /// info and error alerts need a title or an explicit null. By default a confirmation asks for
    /// neither outside-click nor escape-key closing and shows a cancel button. Every toast defaults
    /// to TopEnd, a timer of 5000 and a progress bar, so a caller that passes only title gets all
    /// three.
    /// </summary>
    public interface ISweetAlertService
    {
        #region Alert
        /// <summary>
        /// Show a warning alert
        /// </summary>
        /// <param name="message"></param>
        /// <returns></returns>
        Task ShowAlertWarning(string message, string title, string confirmButtonText = null, string denyButtonText = null, string cancelButtonText = null);
        /// <summary>
        /// Show a success alert
        /// </summary>
        /// <param name="message"></param>
        /// <returns></returns>
        Task ShowAlertSuccess(string message, string title = null, string confirmButtonText = null, string denyButtonText = null, string cancelButtonText = null);
        /// <summary>
        /// Show a info alert
        /// </summary>
        /// <param name="message"></param>
        /// <returns></returns>
        Task ShowAlertInfo(string message, string title, string confirmButtonText = null, string denyButtonText = null, string cancelButtonText = null);
        /// <summary>
        /// Show a error alert
        /// </summary>
        /// <param name="message"></param>
        /// <returns></returns>
        Task ShowAlertError(string message, string title, string confirmButtonText = null, string denyButtonText = null, string cancelButtonText = null);
        /// <summary>
        /// Show a question alert
        /// </summary>
        /// <param name="message"></param>
        /// <returns></returns>
        Task ShowAlertQuestion(string message, string title = null, string confirmButtonText = null, string denyButtonText = null, string cancelButtonText = null);
        #endregion

        #region Confirmation
        /// <summary>
        /// Show a confirmation alert and return the user's response
        /// </summary>
        /// <param name="message">alert message</param>
        /// <param name="title">alert title</param>
        /// <param name="allowOutsideClick">closable when clicked outside the window, 
        ///     true: closes the window, defalut is false</param>
        /// <param name="allowEscapeKey">closable by escape key let 
        ///     true: closes the window, dealut is false</param>
        /// <param name="showCancelButton"></param>
        /// <returns>SweetAlertDto: IsConfirmed, IsDenied</returns>
        Task<SweetAlertDto> ShowConfirmation(string message, string title = null, bool allowOutsideClick = false, bool allowEscapeKey = false,
                                                                                                                           bool showCancelButton = true, 
                                                                                                                           string confirmButtonText = null, 
                                                                                                                           string denyButtonText = null, 
                                                                                                                           string cancelButtonText = null);
        #endregion

        #region Toast
        /// <summary>
        /// Show a warning toast
        /// </summary>
        /// <param name="title"></param>
        /// <param name="position">toast position</param>
        /// <returns></returns>
        Task ShowToastWarning(string title, SweetAlertToastPosition position = SweetAlertToastPosition.TopEnd, int timer = 5000, bool timerProgressBar = true);
        /// <summary>
        /// Show a success toast
        /// </summary>
        /// <param name="title"></param>
        /// <param name="position"></param>
        /// <param name="timer"></param>
        /// <param name="timerProgressBar"></param>
        /// <returns></returns>
        Task ShowToastSuccess(string title, SweetAlertToastPosition position = SweetAlertToastPosition.TopEnd, int timer = 5000, bool timerProgressBar = true);
        /// <summary>
        /// Show a info toast
        /// </summary>
        /// <param name="title"></param>
        /// <param name="position"></param>
        /// <param name="timer"></param>
        /// <param name="timerProgressBar"></param>
        /// <returns></returns>
        Task ShowToastInfo(string title, SweetAlertToastPosition position = SweetAlertToastPosition.TopEnd, int timer = 5000, bool timerProgressBar = true);
        /// <summary>
        /// Show a error toast
        /// </summary>
        /// <param name="title"></param>
        /// <param name="position"></param>
        /// <param name="timer"></param>
        /// <param name="timerProgressBar"></param>
        /// <returns></returns>
        Task ShowToastError(string title, SweetAlertToastPosition position = SweetAlertToastPosition.TopEnd, int timer = 5000, bool timerProgressBar = true);
        /// <summary>
        /// Show a question toast
        /// </summary>
        /// <param name="title"></param>
        /// <param name="position"></param>
        /// <param name="timer"></param>
        /// <param name="timerProgressBar"></param>
        /// <returns></returns>
        Task ShowToastQuestion(string title, SweetAlertToastPosition position = SweetAlertToastPosition.TopEnd, int timer = 5000, bool timerProgressBar = true);
        #endregion
    }
}
