using System.Timers;

namespace ALVITIA.Casino.Utilities
{
    /// <summary>
    /// SelfManagedTimer is a wrapper around the System.Timer class. It keeps track of the number of subscribers and manages the start/stop of the timer accordingly.
    /// </summary>
    public class SelfManagedTimer : Timer
    {
        readonly object _lockObject = new object();

        private int _subscribersCount;

        public SelfManagedTimer(double interval) : base(interval)
        {
            AutoReset = true;
        }

        /// <summary>
        /// Hides the base Elapsed event. Subscribing through a base Timer reference bypasses the
        /// counting.
        /// </summary>
        public new event ElapsedEventHandler Elapsed
        {
            add
            {
                lock (_lockObject)
                {
                    base.Elapsed += value;
                    _subscribersCount++;
                    // Start runs on every add, so the first subscriber starts the timer and later
                    // subscribers leave it running.
                    Start();
                }
            }
            remove
            {
                lock (_lockObject)
                {
                    base.Elapsed -= value;
                    // The count drops even if the handler was never subscribed, so a stray removal
                    // can stop the timer while other handlers are still attached.
                    _subscribersCount--;
                    if (_subscribersCount == 0)
                    {
                        Stop();
                    }
                }
            }
        }
    }
}
