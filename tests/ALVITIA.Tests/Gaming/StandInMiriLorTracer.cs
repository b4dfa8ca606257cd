// Stand-in for the platform's performance tracer (the Android app hands in its own): it records
// nothing.
using System.Collections.Generic;
using ALVITIA.Gaming.Interfaces;

namespace ALVITIA.Tests.Gaming
{
    public class StandInMiriLorTracer : IMiriLorTracer
    {
        public void StartTrace(string measuring, string pageOrFlowBeingMeasured, string traceId = null)
        {
        }

        public void StopTrace(string measuring, string pageOrFlowBeingMeasured, Dictionary<string, object> properties = null, string traceId = null)
        {
        }

        public void StopAllTraces()
        {
        }
    }
}
