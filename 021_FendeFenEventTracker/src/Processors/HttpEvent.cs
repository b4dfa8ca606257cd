/*
 * Event whose size is just its serialized JSON length, with no partition key added.
 */
namespace FendeFen.EventTracker.Processors
{
    using System.Collections.Generic;

    public class HttpEvent : GenericEvent
    {
        public HttpEvent(Dictionary<string, object> eventParameters) : base(eventParameters)
        {
        }

        public override long TotalSize => GetTotalSize();

        protected override long GetTotalSize() => EventParameterSizeInBytes;
    }
}
