using System;
using System.Diagnostics;

namespace FendeFen.EventTracker.Xamarin
{
    /// <summary>
    /// Measures how long a named piece of work takes, from construction to Dispose, and writes the
    /// duration to the debug output.
    /// </summary>
    public class DurationTrace : IDisposable
    {
        private readonly Stopwatch _stopwatch;

        public DurationTrace(string name, object context = null)
            : this(name, context, DateTime.UtcNow)
        {
        }

        private DurationTrace(string name, object context, DateTime startTime)
        {
            Name = name;
            Context = context;
            StartTime = startTime;
            _stopwatch = Stopwatch.StartNew();
        }

        public string Name { get; }

        public object Context { get; }

        public DateTime StartTime { get; }

        /// <summary>
        /// Null until the trace is disposed.
        /// </summary>
        public TimeSpan? Duration { get; private set; }

        /// <summary>
        /// A checkpoint: a trace that started when baseTrace did and ends now. Without a base trace
        /// it starts now.
        /// </summary>
        public static DurationTrace AddBasedOn(DurationTrace baseTrace, string name, object context)
        {
            var trace = new DurationTrace(name, context, baseTrace?.StartTime ?? DateTime.UtcNow);
            trace.Stop(baseTrace == null ? TimeSpan.Zero : DateTime.UtcNow - baseTrace.StartTime);
            return trace;
        }

        public void Dispose()
        {
            if (Duration == null)
            {
                Stop(_stopwatch.Elapsed);
            }
        }

        private void Stop(TimeSpan duration)
        {
            _stopwatch.Stop();
            Duration = duration;
            TraceDumper.Add(this);
            Debug.WriteLine($"[DurationTrace] {Name}: {duration.TotalMilliseconds:0} ms");
        }
    }
}
