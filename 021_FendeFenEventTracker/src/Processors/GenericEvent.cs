/*
 * Base for queued events: the constructor serializes the parameter dictionary once to UTF-8 JSON
 * with Json.NET and keeps the bytes and their length. Subclasses define TotalSize from that
 * length, and the stream processor raises RetryCount after each failed send.
 */
namespace FendeFen.EventTracker.Processors
{
    using System.Collections.Generic;
    using System.IO;
    using System.Text;
    using Newtonsoft.Json;

    public abstract class GenericEvent
    {
        public abstract long TotalSize { get; }

        protected abstract long GetTotalSize();

        public Dictionary<string, object> EventParameters { get; }

        public long EventParameterSizeInBytes { get; }

        public int RetryCount { get; set; }

        public MemoryStream EventParameterStream { get; }

        protected GenericEvent(Dictionary<string, object> eventParameters)
        {
            EventParameters = eventParameters;
            // Serialized at construction, so later changes to the dictionary do not change the
            // stream or its size.
            EventParameterStream = GetEventStream(eventParameters);
            EventParameterSizeInBytes = EventParameterStream.Length;
            RetryCount = 0;
        }

        private static MemoryStream GetEventStream(Dictionary<string, object> eventParameters)
        {
            var serializedContent = JsonConvert.SerializeObject(eventParameters);

            return new MemoryStream(Encoding.UTF8.GetBytes(serializedContent));
        }
    }
}
