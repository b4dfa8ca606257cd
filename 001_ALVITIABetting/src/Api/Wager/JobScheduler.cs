/*
 * Runs a callback once after a delay on the Xamarin.Forms device timer, whose handler returns
 * false so it does not repeat. Cancel only sets a flag that is checked when the timer fires, and
 * nothing resets it, so each schedule needs a new instance.
 */
using System;
using Xamarin.Forms;

namespace ALVITIA.Betting.Api.Wager
{
    public class JobScheduler : IJobScheduler
    {
        private Action _callback;
        public bool Cancelled { get; private set; }

        public void Schedule(int delayInSeconds, Action callback)
        {
            _callback = callback;
            Device.StartTimer(TimeSpan.FromSeconds(delayInSeconds), () =>
            {
                OnTimeEllapsed();
                return false;
            });
        }

        private void OnTimeEllapsed()
        {
            if (!Cancelled)
            {
                _callback.Invoke();
            }
        }

        public void Cancel()
        {
            Cancelled = true;
        }
    }
}
