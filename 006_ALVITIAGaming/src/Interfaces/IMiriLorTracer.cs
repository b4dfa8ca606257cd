/*
 * Analytics tracer that can stop all of its traces.
 */
using ALVITIA.Native.Interfaces;

namespace ALVITIA.Gaming.Interfaces
{
    public interface IMiriLorTracer : IAnalyticTracer
    {
        void StopAllTraces();
    }
}
