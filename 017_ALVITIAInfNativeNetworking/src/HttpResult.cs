/*
 * Pairs a raw response with timing figures: the network duration is fixed at construction, while
 * the serialize, lock, cookie-lock and cookie-processing durations are nullable and may be set
 * later.
 */
using System.Net.Http;

namespace ALVITIA.Inf.Native.Networking
{
    public class HttpResult
    {
        public HttpResult(HttpResponseMessage response, long networkDuration)
        {
            Response = response;
            NetworkDuration = networkDuration;
        }

        public HttpResponseMessage Response { get; }

        public long NetworkDuration { get; }

        public long? SerializeDuration { get; set; }

        public long? LockDuration { get; set; }

        public long? CookieLockDuration { get; set; }

        public long? CookieProcessingDuration { get; set; }
    }
}
