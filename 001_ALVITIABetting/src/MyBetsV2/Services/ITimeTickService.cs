/*
 * Adds and removes handlers that receive a TimeSpan on each tick.
 */
using System;

namespace ALVITIA.Betting.MyBetsV2.Services
{
    public interface ITimeTickService
    {
        void Subscribe(Action<TimeSpan> tickAction);
        void Unsubscribe(Action<TimeSpan> tickAction);
    }
}
