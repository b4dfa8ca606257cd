/*
 * Runs a callback repeatedly on the Xamarin.Forms device timer until it is stopped. Each Start
 * captures the current cancellation source; the tick returns false, which ends that loop, once the
 * source is cancelled. Stop swaps in a fresh source and cancels the old one, so running loops end
 * at their next tick and a later Start begins anew.
 */
using System;
using System.Threading;
using Xamarin.Forms;

namespace ALVITIA.Pools.Utilities
{
    public class StoppableTimer
    {
        private readonly TimeSpan timespan;
        private readonly Action callback;
        private CancellationTokenSource cancellation;

        public StoppableTimer(TimeSpan timespan, Action callback)
        {
            this.timespan = timespan;
            this.callback = callback;
            cancellation = new CancellationTokenSource();
        }

        public void Start()
        {
            var cts = cancellation; // safe copy
            Device.StartTimer(timespan, () =>
            {
                if (cts.IsCancellationRequested) return false;
                callback.Invoke();
                return true;
            });
        }

        public void Stop()
        {
            Interlocked.Exchange(ref cancellation, new System.Threading.CancellationTokenSource()).Cancel();
        }

        public void Dispose()
        {
        }
    }
}
