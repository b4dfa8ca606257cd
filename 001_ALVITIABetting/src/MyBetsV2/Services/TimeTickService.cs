/*
 * Sends a periodic tick to weakly held subscribers on the main thread. Subscribe adds a callback
 * unless the same method on the same live target is already registered, and starts the timer. Each
 * elapsed tick removes dead subscriptions and stops the timer once none remain; otherwise it posts
 * one main-thread pass that invokes every subscriber. A single lock guards the list in all of
 * these paths.
 */
using ALVITIA.Inf.Native.Logger;
using ALVITIA.Inf.Native.Extensions;
using ALVITIA.Inf.Native.Utilities;
using System;
using System.Linq;
using System.Timers;
using Xamarin.Forms;

namespace ALVITIA.Betting.MyBetsV2.Services
{
    public class TimeTickService : ITimeTickService
    {
        private static readonly ILogger Log = LogManager.GetLogger("TimeTickService");
        private readonly Timer _timer;
        private readonly object _lockObject = new object();
        private readonly System.Collections.Generic.List<WeakActionWithArg<TimeSpan>> _subscriptions = new System.Collections.Generic.List<WeakActionWithArg<TimeSpan>>();

        public TimeTickService(int tickDurationSec)
        {
            // The value is used directly as the Timer interval, which System.Timers.Timer reads in
            // milliseconds.
            _timer = new Timer(tickDurationSec);
            _timer.Elapsed += TimerOnElapsed;
        }

        public void Subscribe(Action<TimeSpan> tickAction)
        {
            lock (_lockObject)
            {
                if (_subscriptions.Any(s => s.MethodInfo == tickAction.Method && IsTargetsEqual(s.Target, tickAction.Target)))
                {
                    return;
                }
                _subscriptions.Add(new WeakActionWithArg<TimeSpan>(tickAction));
                if (_subscriptions.Any() && !_timer.Enabled)
                {
                    Log.Info("Start timer");
                    _timer.Start();
                }
            }
        }

        public void Unsubscribe(Action<TimeSpan> tickAction)
        {
            lock (_lockObject)
            {
                // Removing a subscription does not stop the timer; that happens on the next tick
                // that finds the list empty.
                var sub = _subscriptions
                    .FirstOrDefault(s => s.MethodInfo == tickAction.Method && IsTargetsEqual(s.Target, tickAction.Target));
                if (sub != null)
                {
                    _subscriptions.Remove(sub);
                }
            }
        }

        private bool IsTargetsEqual(System.WeakReference<object> weakTarget1, object target2)
        {
            // A collected target never matches, so such entries are neither treated as duplicates
            // nor removed here.
            return weakTarget1.TryGetTarget(out var target1) && target1 == target2;
        }

        private void TimerOnElapsed(object sender, ElapsedEventArgs e)
        {
            lock (_lockObject)
            {
                _subscriptions.RemoveAll(s => !s.IsAlive);
                if (!_subscriptions.Any())
                {
                    Log.Info("Stop timer");
                    _timer.Enabled = false;
                    return; 
                }
                Device.BeginInvokeOnMainThread(() =>
                {
                    lock (_lockObject)
                    {
                        // Iterating a copy lets a callback subscribe or unsubscribe; the lock is
                        // re-entrant on the main thread, so those calls do not block.
                        foreach (var subscription in _subscriptions.ToArray())
                        {
                            // Every subscriber receives the configured interval, not the measured
                            // time since the last tick.
                            subscription.TryInvoke(TimeSpan.FromMilliseconds(_timer.Interval));
                        }
                    }
                });
            }
        }
    }
}
