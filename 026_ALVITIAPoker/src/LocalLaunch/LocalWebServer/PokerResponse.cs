/*
 * Holds one reply for the local server: body bytes, an optional media type and header dictionary,
 * and a status code that defaults to 200 OK when not given.
 */
using System;
using System.Collections.Generic;
using System.Net;

namespace ALVITIA.Poker.LocalLaunch.LocalWebServer
{
    public class PokerResponse
    {
        public string MediaType { get; }
        public IDictionary<string, string> Headers { get; }
        public byte[] Content { get; }
        public HttpStatusCode StatusCode { get; }

        /// <summary>
        /// Shorthand for a 200 OK body with no media type or headers.
        /// </summary>
        public PokerResponse(byte[] content) : this(content, null, null)
        {
        }

        public PokerResponse(byte[] content, string mediaType, IDictionary<string, string> headers) : this(content, mediaType, headers, HttpStatusCode.OK)
        {
        }

        public PokerResponse(byte[] content, string mediaType, IDictionary<string, string> headers, HttpStatusCode statusCode)
        {
            // A null body throws, so Start can always write Content and its length.
            Content = content ?? throw new ArgumentNullException(nameof(content));

            MediaType = mediaType;
            Headers = headers;
            StatusCode = statusCode;
        }
    }
}
