/*
 * Countdown base class: a System.Timers.Timer fires every second from construction and works out
 * the time left from the last reset and the derived class's TIMER_TIMEOUT in minutes. Each tick
 * publishes the time through OnTimerChanged, and the timer stops after the first tick that finds
 * the time run out. ResetSessionTimer starts a new window, ClearSessionTimer makes it run out at
 * once, and RestartTimer resumes a stopped timer. Elapsed runs on thread-pool threads, so
 * subscribers are called away from the UI thread.
 */
using Gallelin.Services.Interfaces;
using System;
using System.Timers;

namespace Gallelin.Services
{
    public abstract class TimerService : ITimerService, IDisposable
    {
        public event Action<TimeSpan>? OnTimerChanged;

        private readonly System.Timers.Timer _sessionTimer;

        /// <summary>
        /// Set when the object is built, so the countdown runs from construction even if
        /// ResetSessionTimer is never called.
        /// </summary>
        private DateTime _lastUpdate = DateTime.UtcNow;

        private TimeSpan _timeLeft;

        /// <summary>
        /// Length of the countdown in minutes, set by each derived class.
        /// </summary>
        protected abstract int TIMER_TIMEOUT { get; }

        public TimerService()
        {
            _sessionTimer = new(1000) { Enabled = true };
            _sessionTimer.Elapsed += TimerCallback;
            _sessionTimer.Start();
        }

        public void ResetSessionTimer()
        {
            _lastUpdate = DateTime.UtcNow;
            _timeLeft = TimeSpan.FromMinutes(TIMER_TIMEOUT);
            if(OnTimerChanged != null)
                OnTimerChanged(_timeLeft);
        }

        public void ClearSessionTimer()
        {
            // Moves the start back one full timeout, so the next tick finds a small negative time
            // left and stops the timer.
            _lastUpdate = DateTime.UtcNow.AddMinutes(-TIMER_TIMEOUT);
            _timeLeft = TimeSpan.FromMicroseconds(1);
            if(OnTimerChanged != null)
                OnTimerChanged(_timeLeft);
        }

        private void TimerCallback(Object? sender, ElapsedEventArgs e)
        {
            // Example with a 30-minute timeout: reset at 10:00:00 and now 10:29:30 gives 30
            // seconds left.
            _timeLeft = _lastUpdate.AddMinutes(TIMER_TIMEOUT) - DateTime.UtcNow;

            if(_timeLeft.TotalSeconds >= 0)
            {
                if(OnTimerChanged != null)
                    OnTimerChanged(_timeLeft);
                return;
            }

            // A stopped timer publishes the negative time once, so subscribers can treat a value
            // below zero as run out.
            _sessionTimer.Stop();
            if(OnTimerChanged != null)
                OnTimerChanged(_timeLeft);
        }

        public void RestartTimer()
        {
            if(_sessionTimer != null)
            {
                // Acts only on a stopped timer; a running timer is left as it is and is not reset
                // by this call.
                if(!_sessionTimer.Enabled)
                {
                    _sessionTimer.Start();
                    ResetSessionTimer();
                }
            }
        }
        #region IDisposable
        public void Dispose()
        {
            if(_sessionTimer.Enabled)
            {
                _sessionTimer.Stop();
            }
            _sessionTimer.Dispose();
        }
        #endregion
    }
}
