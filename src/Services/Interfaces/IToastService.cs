/*
 * Declares four async notices for error, info, success and warning, each taking a required message
 * and an optional title.
 */
using System.Threading.Tasks;

namespace Gallelin.Services.Interfaces
{
    /// <summary>
    /// Unlike the ISweetAlertService toasts, which take only a title, these put the message first
    /// and let the title be null, so heading text must be passed as the second argument or by the
    /// name title.
    /// </summary>
    public interface IToastService
    {
        /// <summary>
        /// Show lỗi
        /// </summary>
        /// <param name="message"></param>
        /// <param name="title"></param>
        Task ShowError(string message, string? title = null);

        /// <summary>
        /// Show thông tin
        /// </summary>
        /// <param name="message"></param>
        /// <param name="title"></param>
        Task ShowInfo(string message, string? title = null);

        /// <summary>
        /// Show thành công
        /// </summary>
        /// <param name="message"></param>
        /// <param name="title"></param>
        Task ShowSuccess(string message, string? title = null);

        /// <summary>
        /// Show cảnh báo
        /// </summary>
        /// <param name="message"></param>
        /// <param name="title"></param>
        Task ShowWarning(string message, string? title = null);
    }
}
