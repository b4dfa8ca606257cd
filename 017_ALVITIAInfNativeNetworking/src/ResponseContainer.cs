/*
 * Immutable result bundle for a typed response: the deserialized object with optional size, status
 * code and raw body text, plus timing figures. Network and deserialize durations are required,
 * while the serialize, lock, cookie-lock and cookie-processing durations may be null, like the
 * optional ones on HttpResult.
 */
using System.Net;

namespace ALVITIA.Inf.Native.Networking
{
    public class ResponseContainer<TResponse>
    {
        public ResponseContainer(
            TResponse o,
            int? size,
            long networkDuration,
            long? serializeDuration,
            long deserializeDuration,
            long? lockDuration,
            long? cookieLockDuration,
            long? cookieProcessingDuration,
            HttpStatusCode? statusCode,
            string? responseBodyString)
        {
            Object = o;
            Size = size;
            NetworkDuration = networkDuration;
            SerializeDuration = serializeDuration;
            DeserializeDuration = deserializeDuration;
            LockDuration = lockDuration;
            CookieLockDuration = cookieLockDuration;
            CookieProcessingDuration = cookieProcessingDuration;
            StatusCode = statusCode;
            ResponseBodyString = responseBodyString;
        }

        public TResponse Object { get; }

        /// <summary>
        /// Size is nullable and independent of ResponseBodyString; nothing here derives one from
        /// the other.
        /// </summary>
        public int? Size { get; }

        public long NetworkDuration { get; }

        public long? SerializeDuration { get; }

        public long DeserializeDuration { get; }

        public long? LockDuration { get; }

        public long? CookieLockDuration { get; }

        public long? CookieProcessingDuration { get; }

        public HttpStatusCode? StatusCode { get; }

        public string? ResponseBodyString { get; }
    }
}
