/*
 * Data contracts for attribution responses. DataMember names map the camelCase JSON keys onto
 * PascalCase properties.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ALVITIA.Gaming.Api.AttributionApi
{
    [DataContract]
    public class GetIPAddressResponse
    {
        [DataMember(Name = "ipAddress")]
        public string IPAddress { get; set; }

        [DataMember(Name = "success")]
        public bool Success { get; set; }
    }

    public class PendingEvent
    {
        [DataMember(Name = "eventId")]
        public long EventId { get; set; }

        /// <summary>
        /// Values are typed as object, so callers must check or cast each entry.
        /// </summary>
        [DataMember(Name = "eventData")]
        public Dictionary<string, object> EventData { get; set; }
    }

    public class PendingEventsResponse
    {
        [DataMember(Name = "events")]
        public List<PendingEvent> Events { get; set; }

        /// <summary>
        /// Both counters are plain ints and read as 0 when the key is absent.
        /// </summary>
        [DataMember(Name = "secondsToRePoll")]
        public int SecondsToRePoll { get; set; }

        [DataMember(Name = "stopPollingAfterHours")]
        public int StopPollingAfterHours { get; set; }
    }
}
