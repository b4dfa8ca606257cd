/*
 * An analytic tracer whose start and stop calls ignore all arguments and record nothing, so trace
 * ids and properties never need to match.
 */
using System.Collections.Generic;
using ALVITIA.Native.Interfaces;

namespace ALVITIA.Storybook.Dependencies
{
    public class StorybookTracer : IAnalyticTracer
    {
        public void StartTrace(string measuring, string pageOrFlowBeingMeasured, string traceId = null)
        {
        }

        public void StopTrace(string measuring, string pageOrFlowBeingMeasured, Dictionary<string, object> properties = null,
            string traceId = null)
        {
        }
    }
}
