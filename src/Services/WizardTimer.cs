/*
 * Wizard countdown that runs out two minutes after its last reset, reusing TimerService's ticking
 * and reset logic.
 */
using Gallelin.Services.Interfaces;
using System.Timers;

namespace Gallelin.Services
{
    public class WizardTimer : TimerService
    {
        protected override int TIMER_TIMEOUT => 2;  // minute

        public WizardTimer() : base()
        {
            
        }
    }
}
