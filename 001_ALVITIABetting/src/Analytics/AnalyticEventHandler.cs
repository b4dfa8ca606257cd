/*
 * Sends analytic events to three sinks: a tracker for plain events, the Braze service for custom
 * events, and a tracer for timed traces. Every path except Start first builds its payload through
 * PrepareProperties, which drops null values from the event's merged properties. Start opens a
 * trace by name, action and optional trace id. Complete and Cancel close it with the same name and
 * action and add traceEventCompleted set to true or false to tell the two outcomes apart.
 */
using System.Collections.Generic;
using System.Linq;
using FendeFen.EventTracker.DependencyServices;
using ALVITIA.Native.Interfaces;

namespace ALVITIA.Betting.Analytics
{
    public class AnalyticEventHandler : IAnalyticEventHandler
    {
        IXamarinTracker Tracker { get; }
        IAnalyticTracer Tracer { get; }

        IBrazeService BrazeService { get; }

        public AnalyticEventHandler(IXamarinTracker tracker, IAnalyticTracer tracer, IBrazeService brazeService)
        {
            Tracker = tracker;
            Tracer = tracer;
            BrazeService = brazeService;
        }

        public void HandleEvent(AnalyticEvent analyticEvent)
        {
            var properties = PrepareProperties(analyticEvent);
            Tracker.TrackEvent(analyticEvent.Name, properties, false);
        }

        public void HandleBrazeEvent(AnalyticEvent analyticEvent)
        {
            var properties = PrepareProperties(analyticEvent);
            BrazeService.LogCustomEvent(analyticEvent.Name, properties);
        }

		/// <summary>
		/// One-argument calls bind here rather than to the overload with an optional traceId,
		/// because C# prefers a candidate that needs no defaulted arguments; both paths pass a null
		/// trace id.
		/// </summary>
		public void Start(AnalyticEvent analyticEvent) 
        {
			// Start sends no properties; only the stop call carries a payload.
			Tracer.StartTrace(analyticEvent.Name, analyticEvent.Action, null);
        }

		public void Complete(AnalyticEvent analyticEvent)
        {
            var properties = PrepareProperties(analyticEvent);

			// The flag is set after PrepareProperties, so the null filter cannot drop it and it
			// overwrites any event property with the same name.
			properties["traceEventCompleted"] = true;

			Tracer.StopTrace(analyticEvent.Name, analyticEvent.Action, properties, null);
        }

		public void Cancel(AnalyticEvent analyticEvent)
        {
            var properties = PrepareProperties(analyticEvent);

			properties["traceEventCompleted"] = false;

			Tracer.StopTrace(analyticEvent.Name, analyticEvent.Action, properties, null);
        }

		public void Start(AnalyticEvent analyticEvent, string traceId = null)
        {
			Tracer.StartTrace(analyticEvent.Name, analyticEvent.Action, traceId);
        }

		public void Complete(AnalyticEvent analyticEvent, string traceId = null)
        {
            var properties = PrepareProperties(analyticEvent);

			properties["traceEventCompleted"] = true;

			Tracer.StopTrace(analyticEvent.Name, analyticEvent.Action, properties, traceId);
        }

		public void Cancel(AnalyticEvent analyticEvent, string traceId = null)
        {
			var properties = PrepareProperties(analyticEvent);

			properties["traceEventCompleted"] = false;

			Tracer.StopTrace(analyticEvent.Name, analyticEvent.Action, properties, traceId);
        }

		/// <summary>
		/// Null values are filtered out, so {A:1, B:null} becomes {A:1}; ToDictionary meets no
		/// duplicate keys because its source is already a dictionary.
		/// </summary>
		private Dictionary<string, object> PrepareProperties(AnalyticEvent analyticEvent)
        {
            return analyticEvent.PropertiesWithContext.Where(item => item.Value != null)
                                .ToDictionary(item => item.Key, item => item.Value);
        }
    }
}
