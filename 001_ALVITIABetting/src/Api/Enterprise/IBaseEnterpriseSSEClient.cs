/*
 * Shared lifecycle for the SSE push clients: Start, Stop, IsStarted and a ConnectionFailed event.
 */
using System;

namespace ALVITIA.Betting.Api.Enterprise
{
    public interface IBaseEnterpriseSSEClient
    {
        event EventHandler ConnectionFailed;
        void Start();
        void Stop();
        bool IsStarted { get; }
    }
}
