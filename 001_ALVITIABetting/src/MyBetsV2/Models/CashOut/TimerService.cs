using System;
using System.Timers;

namespace ALVITIA.Betting.MyBetsV2.Models.CashOut
{
    /// <summary>
    /// One-shot timer: the action runs once and the timer is then torn down.
    /// </summary>
    public class TimerService : ITimerService
    {
        private Timer _timer;
        private Action _action;
        private readonly object _sync = new object();

        public void Start(double interval, Action action)
        {
            lock (_sync)
            {
                // Starting again cancels any earlier pending timer and action.
                ResetTimer();

                _action = action;
                var timer = new Timer(interval);
                _timer = timer;
                _timer.Elapsed += (sender, args) =>
                {
                    // Runs on a timer thread and only for the current timer, which is torn down
                    // before the action runs, so it fires once and a Stop or Start in between
                    // cancels it.
                    lock (_sync)
                    {
                        if (_timer != timer)
                        {
                            return;
                        }

                        ResetTimer();
                    }

                    action();
                };
                _timer.Start();
            }
        }

        public void Stop()
        {
            lock (_sync)
            {
                ResetTimer();
            }
        }

        private void ResetTimer()
        {
            if (_timer != null)
            {
                _timer.Stop();
                _timer.Dispose();
                _timer = null;
            }

            _action = null;
        }
    }
}
