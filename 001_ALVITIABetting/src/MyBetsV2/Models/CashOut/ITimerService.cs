/*
 * Starts an action on a double interval; Stop halts it.
 */
using System;

namespace ALVITIA.Betting.MyBetsV2.Models.CashOut
{
    public interface ITimerService
    {
        void Start(double interval, Action action);
        void Stop();
    }
}
