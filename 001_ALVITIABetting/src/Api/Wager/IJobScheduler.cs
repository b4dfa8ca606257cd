/*
 * Runs a callback after a delay given in seconds; Cancel takes no job id.
 */
using System;
using System.Timers;

namespace ALVITIA.Betting.Api.Wager
{
    public interface IJobScheduler
    {
        void Schedule(int delayInSeconds, Action callback);
        void Cancel();
    }
}
