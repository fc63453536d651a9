/*
 * Session countdown that runs out 30 minutes after its last reset, using the ticking and reset
 * logic inherited from TimerService.
 */
namespace Gallelin.Services
{
    /// <summary>
    /// Session time service class
    /// </summary>
    public class SessionTimer : TimerService
    {
        protected override int TIMER_TIMEOUT => 30;   // minute

        public SessionTimer() : base()
        {
            
        }
    }
}
