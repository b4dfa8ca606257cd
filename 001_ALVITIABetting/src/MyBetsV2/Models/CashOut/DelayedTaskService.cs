/*
 * Runs an action on the thread pool after the given number of milliseconds; the task is discarded,
 * so callers cannot await it.
 */
using System;
using System.Threading.Tasks;

namespace ALVITIA.Betting.MyBetsV2.Models.CashOut
{
    public class DelayedTaskService : IDelayedTaskService
    {
        public void DoAsyncTaskAfter(int interval, Action action)
        {
            Task.Run(async () =>
            {
                await Task.Delay(interval);
                action.Invoke();
            });
        }
    }
}
