/*
 * Starts and stops named traces for a page or flow; only StopTrace takes properties, and traceId
 * is optional on both.
 */
using System.Collections.Generic;

namespace ALVITIA.Native.Interfaces
{
    public interface IAnalyticTracer
    {
        void StartTrace(string measuring, string pageOrFlowBeingMeasured, string traceId = null);

        void StopTrace(string measuring, string pageOrFlowBeingMeasured, Dictionary<string, object> properties = null, string traceId = null);
    }
}
