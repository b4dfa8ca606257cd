/*
 * Defines the envelope shared by incoming real-time messages: a message id and an event name.
 */
using Newtonsoft.Json;

namespace ALVITIA.Gaming.RealTimeUpdates
{
    public class RealTimeUpdatesBaseIncomingMessage
    {
        [JsonProperty("id")]
        public string Id { get; set; }

        [JsonProperty("event")]
        public string Event { get; set; }

        /// <summary>
        /// These constants are the known values of Event; the derived message types add the
        /// matching payload.
        /// </summary>
        public class EventTypeStrings
        {
            public const string Update = "update";
            public const string Subscribed = "subscribed";
            public const string Unsubscribed = "unsubscribed";
            public const string Exception = "exception";
        }
    }
}
