/*
 * Static entry point that forwards events and trace calls to whatever handler is assigned to
 * AnalyticHandler; while that property is null, every call does nothing.
 */
namespace ALVITIA.Betting.Analytics
{
    public static class AnalyticTracker
    {
        public static IAnalyticEventHandler AnalyticHandler { get; set; }

        public static void HandleEvent<Event>(Event analyticEvent) where Event : AnalyticEvent
        {
            AnalyticHandler?.HandleEvent(analyticEvent);
        }

        public static void Start(AnalyticEvent analyticEvent, string traceId = null)
        {
            AnalyticHandler?.Start(analyticEvent, traceId);
        }

        public static void Complete(AnalyticEvent analyticEvent, string traceId = null)
        {
            AnalyticHandler?.Complete(analyticEvent, traceId);
        }

        public static void Cancel(AnalyticEvent analyticEvent, string traceId = null)
        {
            AnalyticHandler?.Cancel(analyticEvent, traceId);
        }

        /// <summary>
        /// Overload resolution picks these one-argument forms over the optional-parameter versions,
        /// and they route to them with an explicit null trace id.
        /// </summary>
        public static void Start(AnalyticEvent analyticEvent) => Start(analyticEvent, traceId: null);

        public static void Complete(AnalyticEvent analyticEvent) => Complete(analyticEvent, traceId: null);

        public static void Cancel(AnalyticEvent analyticEvent) => Cancel(analyticEvent, traceId: null);
    }
}
