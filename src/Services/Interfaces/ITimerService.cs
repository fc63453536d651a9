/*
 * Declares a disposable session countdown that pushes its current TimeSpan to OnTimerChanged
 * subscribers and can be cleared or reset.
 */
using System;

namespace Gallelin.Services.Interfaces
{
    /// <summary>
    /// The event holds a reference to each subscriber, so subscribers should unsubscribe before the
    /// service is disposed or they stay reachable.
    /// </summary>
    public interface ITimerService : IDisposable
    {
        /// <summary>
        /// There is an event that triggers every second, triggered when _sessionTimer changes 
        /// </summary>
        event Action<TimeSpan> OnTimerChanged;

        /// <summary>
        /// Xóa timer
        /// </summary>
        void ClearSessionTimer();

        /// <summary>
        /// Thiết lập lại 1 đồng hồ, lệnh này có 2 tác dụng nếu nó chưa tồn tại thì tạo mới, 
        /// và nếu đã tồn tại đồng hồ đếm cũ rồi thì reset lại giá trị
        /// </summary>
        void ResetSessionTimer();
    }
}
