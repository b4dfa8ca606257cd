using System;
using System.Threading;
using System.Threading.Tasks;

namespace ALVITIA.Native.Utilities
{
    /// <summary>
    /// Runs a task at most once per rate limit window while limiting is on. A request inside the
    /// window waits for its end; requests that come in meanwhile fold into that one run, which
    /// takes the latest argument.
    /// </summary>
    public abstract class RateLimitedTask<T>
    {
        private readonly Func<T, CancellationToken, Task> _task;
        private readonly object _lock = new object();
        private DateTime _lastRun = DateTime.MinValue;
        private Task _pendingRun;
        private T _pendingArgument;
        private CancellationToken _pendingToken;

        protected RateLimitedTask(Func<T, CancellationToken, Task> task)
        {
            _task = task;
        }

        public abstract bool IsRateLimitEnabled();

        public abstract TimeSpan GetRateLimit();

        public Task Run(T argument, CancellationToken cancellationToken = default)
        {
            if (!IsRateLimitEnabled())
            {
                return _task(argument, cancellationToken);
            }

            lock (_lock)
            {
                _pendingArgument = argument;
                _pendingToken = cancellationToken;
                if (_pendingRun != null)
                {
                    return _pendingRun;
                }

                var wait = _lastRun + GetRateLimit() - DateTime.UtcNow;
                if (wait <= TimeSpan.Zero)
                {
                    _lastRun = DateTime.UtcNow;
                    return _task(argument, cancellationToken);
                }

                _pendingRun = RunLater(wait);
                return _pendingRun;
            }
        }

        private async Task RunLater(TimeSpan wait)
        {
            await Task.Delay(wait).ConfigureAwait(false);
            T argument;
            CancellationToken token;
            lock (_lock)
            {
                argument = _pendingArgument;
                token = _pendingToken;
                _pendingRun = null;
                _lastRun = DateTime.UtcNow;
            }

            if (!token.IsCancellationRequested)
            {
                await _task(argument, token).ConfigureAwait(false);
            }
        }
    }
}
