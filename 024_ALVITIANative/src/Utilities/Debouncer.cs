using System;
using System.Threading.Tasks;

namespace ALVITIA.Native.Utilities
{
    /// <summary>
    /// Debounces a function call. Calling DebounceTask will delay the call to the function, latest call wins.
    /// </summary>
    public class Debouncer
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        /// <param name="interval">Default delay in milliseconds.</param>
        public Debouncer(int interval)
        {
            _interval = interval;
            _lock = new object();
        }

        /// <summary>
        /// Call this method to debounce your function call.
        /// </summary>
        /// <param name="toInvoke">The function to call.</param>
        /// <param name="newInterval">Optional, default is whatever was passed into the constructor. Allows you to run separate functions with one debounce.</param>
        public Task DebounceAsync(Action toInvoke, int? newInterval = null)
        {
            // The lock keeps the action, timestamp and pending task consistent across threads. A
            // call during a pending wait only swaps the action and restarts the timer, and all
            // callers get the same task.
            lock (_lock)
            {
                _toBeInvoked = toInvoke;
                _lastInvocation = DateTime.UtcNow;

                if (newInterval != null)
                {
                    // The new interval stays for all later calls, not just this one.
                    _interval = (int)newInterval;
                }

                if (_debounceTask != null)
                {
                    return _debounceTask;
                }

                _debounceTask = Task.Run(CompletedDebounceTaskAsync);                
                return _debounceTask;
            }
        }

        private async Task CompletedDebounceTaskAsync()
        {
            // Waits again until a full interval has passed since the latest call. Example: with
            // interval 300 and calls at 0 and 200, the first wait ends at 300, only 100 ms have
            // passed, so it waits 200 more and runs at 500.
            do
            {
                var timeToWaitInMS = _interval - TimeSinceLastInvocationInMS();
                await Task.Delay((int)(timeToWaitInMS < 0 ? 0 : timeToWaitInMS));
            }
            while (TimeSinceLastInvocationInMS() < _interval);

            // Cleared before the action runs, so a call made during the action starts a new wait.
            Action action;
            lock (_lock)
            {
                action = _toBeInvoked;
                _debounceTask = null;
            }
            action?.Invoke();
        }

        private double TimeSinceLastInvocationInMS() => (DateTime.UtcNow - _lastInvocation).TotalMilliseconds;

        private int _interval;
        private Task _debounceTask;
        private Action _toBeInvoked;
        private object _lock;
        private DateTime _lastInvocation;
    }
}
