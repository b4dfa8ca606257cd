/*
 * Runs an action after an integer interval.
 */
using System;

namespace ALVITIA.Betting.MyBetsV2.Models.CashOut
{
    public interface IDelayedTaskService
    {
        void DoAsyncTaskAfter(int interval, Action action);
    }
}
