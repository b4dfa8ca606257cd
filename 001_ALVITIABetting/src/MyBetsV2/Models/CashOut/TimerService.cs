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

        public void Start(double interval, Action action)
        {
            // Starting again cancels any earlier pending timer and action.
            ResetTimer();

            _action = action;
            _timer = new Timer(interval);
            _timer.Elapsed += (sender, args) =>
            {
                // Runs on a timer thread; ResetTimer afterwards makes it fire only once.
                _action();
                ResetTimer();
            };
            _timer.Start();
        }

        public void Stop()
        {
            ResetTimer();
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
