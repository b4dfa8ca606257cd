using System;
using System.Collections.Generic;

namespace FendeFen.EventTracker.Xamarin
{
    /// <summary>
    /// Collects the duration traces that finish and writes them out on request, one line each,
    /// oldest first; a dump empties the collection.
    /// </summary>
    public static class TraceDumper
    {
        private static readonly List<DurationTrace> _finished = new List<DurationTrace>();

        internal static void Add(DurationTrace trace)
        {
            lock (_finished)
            {
                _finished.Add(trace);
            }
        }

        public static void Dump(Action<string> write)
        {
            DurationTrace[] traces;
            lock (_finished)
            {
                traces = _finished.ToArray();
                _finished.Clear();
            }

            foreach (var trace in traces)
            {
                write($"{trace.StartTime:O} {trace.Name}: {trace.Duration?.TotalMilliseconds:0} ms");
            }
        }
    }
}
