/*
 * Times named operations with stopwatches kept in a dictionary keyed by trace name plus an
 * optional id. StartTrace adds a running stopwatch, and StopTrace removes it and reports the
 * elapsed milliseconds through IAnalyticsClient.LogCustomTrace. The constructor subscribes to the
 * app's sleep event, so running traces are stopped and reported when the app goes to sleep. Every
 * entry point does nothing while the feature flag is off, and failures inside are swallowed or
 * tracked rather than thrown.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using ALVITIA.Gaming.Interfaces;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Utilities.Features;
using Xamarin.Forms;

namespace ALVITIA.Gaming.Droid
{
    /// <summary>
    /// Pairs a running stopwatch with its trace name, kept separately because the dictionary key
    /// may have an id appended.
    /// </summary>
    public class MiriLorTraces
    {
        public Stopwatch Stopwatch;
        public string Name;

        public MiriLorTraces(Stopwatch stopwatch, string name)
        {
            Stopwatch = stopwatch;
            Name = name;
        }
    }

    public class AndroidMiriLorTracer : IMiriLorTracer, IAnalyticTracer
    {
        /// <summary>
        /// Keyed by BuildTraceKey, that is the name followed directly by the id.
        /// </summary>
        private Dictionary<string, MiriLorTraces> _traces = new Dictionary<string, MiriLorTraces>();

        /// <summary>
        /// Requires Application.Current to be App when this is constructed, since the subscription
        /// goes through that cast.
        /// </summary>
        public AndroidMiriLorTracer()
        {
            (Xamarin.Forms.Application.Current as App).AppOnSleep += (sender, e) =>
            {
                StopAllTraces();
            };
        }

        public void StartTrace(string measuring, string pageOrFlowBeingMeasured, string traceId = null)
        {
            if (!FeatureManager.IsMiriLorTracerEnabled()) { return; }

            try
            {
                // For example, "Load" and "Lobby" give the name "Load: Lobby".
                var name = BuildTraceName(measuring, pageOrFlowBeingMeasured);
                var stopWatch = new Stopwatch();
                stopWatch.Start();
                // Add throws on a duplicate key and the throw is swallowed, so starting a trace
                // that is already running leaves the first stopwatch untouched.
                _traces.Add(BuildTraceKey(name, traceId), new MiriLorTraces(stopWatch, name));
            }
            catch
            {

            }
        }

        public void StopTrace(string measuring, string pageOrFlowBeingMeasured, Dictionary<string, object> properties = null, string traceId = null)
        {
            if (!FeatureManager.IsMiriLorTracerEnabled()) { return; }

            var name = BuildTraceName(measuring, pageOrFlowBeingMeasured);
            StopTraceWithName(name, traceId, properties);
        }

        private void StopTraceWithName(string traceName, string traceId, Dictionary<string, object> properties = null)
        {
            if (!FeatureManager.IsMiriLorTracerEnabled()) { return; }

            try
            {
                MiriLorTraces stopWatch;
                // Remove yields null when no such key exists, so stopping an unknown trace does
                // nothing.
                _traces.Remove(BuildTraceKey(traceName, traceId), out stopWatch);
                if (stopWatch != null)
                {
                    stopWatch.Stopwatch.Stop();
                    double elapsedMs = stopWatch.Stopwatch.Elapsed.TotalMilliseconds;
                    // The report uses the name without the id, so traces that differ only by id
                    // share a trace name.
                    App.DependencyLocator.Get<IAnalyticsClient>().LogCustomTrace(traceName, elapsedMs, properties);

                    var friendlyText = $"TRACE: {traceName} completed in {elapsedMs}ms";
                    Console.WriteLine(friendlyText);
                }

            }
            catch
            {

            }
        }

        public void StopAllTraces()
        {
            if (!FeatureManager.IsMiriLorTracerEnabled()) { return; }

            if (_traces?.Values == null) { return; }

            try
            {
                // A snapshot is taken because StopTraceWithName removes entries from _traces
                // during the loop.
                var allActualTraces = _traces.ToList();
                for (int i = allActualTraces.Count - 1; i >= 0; --i)
                {
                    try
                    {
                        // The id is the part of the key after the name, so every trace is stopped.
                        var trace = allActualTraces[i];
                        // For key "Load: Lobby42" and name "Load: Lobby", the id is "42"; a trace
                        // without an id yields "", which rebuilds the same key.
                        StopTraceWithName(trace.Value.Name, trace.Key.Substring(trace.Value.Name.Length), null);
                    }
                    catch { } // Probably safe to ignore. Can't track an individual failed trace creates a continuous loop of overwhelmingly useless tracks.
                }
            }
            catch (Exception ex)
            {
                //This is just a fail safe for protection 
                try
                {
                    int traceCount = -1;
                    try { traceCount = _traces.Count; } catch { }
                    App.DependencyLocator.Get<IXamarinTracker>().TrackEvent("StopAllTracesException", new Dictionary<string, object> { { "TraceCount", traceCount }, { "Exception", ex.GetType().FullName }, { "Message", ex.Message } }, false);
                }
                catch { }

                //Try to catch and safe version of it
                try
                {
                    // Each pass stops and removes the first remaining entry until none are left.
                    while (_traces.Count > 0)
                    {
                        var first = _traces.First();
                        MiriLorTraces stopWatch = first.Value;
                        StopTraceWithName(stopWatch.Name, first.Key.Substring(stopWatch.Name.Length), null);
                    }
                }
                catch (Exception ex2)
                {
                    //This is just a fail safe for catching  safe method in case something bad really happened
                    int traceCount = -1;
                    try { traceCount = _traces.Count; } catch { }
                    App.DependencyLocator.Get<IXamarinTracker>().TrackEvent("StopAllTracesException", new Dictionary<string, object> { { "TraceCount", traceCount }, { "Exception", ex2.GetType().FullName }, { "Message", "Attempt #2 : " + ex2.Message } }, false);

                    //lastly throw a bomb and clear everything
                    try { _traces.Clear(); } catch { }
                }
            }
        }

        private string BuildTraceName(string measuring, string pageOrFlowBeingMeasured)
        {
            // The name is the measured item, a colon and a space, then the page or flow.
            return $@"{measuring}: {pageOrFlowBeingMeasured}";
        }

        private string BuildTraceKey(string traceName, string traceId)
        {
            // A null id concatenates as an empty string, so null and "" give the same key.
            return $"{traceName}{traceId}";
        }
    }
}
