/*
 * Incoming envelope for a server-reported error, carrying a numeric code, a message and extra data
 * as text.
 */
using Newtonsoft.Json;

namespace ALVITIA.Gaming.RealTimeUpdates
{

    public class RealTimeUpdatesIncomingException : RealTimeUpdatesBaseIncomingMessage
    {
        [JsonProperty("error")]
        public ErrorInfo Error { get; set; }

        public class ErrorInfo
        {
            [JsonProperty("code")]
            public int Code { get; set; }

            [JsonProperty("message")]
            public string Message { get; set; }

            /// <summary>
            /// Extra error detail arrives as a plain string, not a structured object.
            /// </summary>
            [JsonProperty("data")]
            public string Data { get; set; }
        }
    }
}
