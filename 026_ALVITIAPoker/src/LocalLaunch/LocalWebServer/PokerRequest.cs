/*
 * Wraps an HttpListenerRequest and passes its headers, body stream, method and content details
 * straight through, while letting callers replace the request URL.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Text;
using ALVITIA.Gaming.Networking;

namespace ALVITIA.Poker.LocalLaunch.LocalWebServer
{
    public class PokerRequest
    {
        private Uri _url;
        private readonly HttpListenerRequest originalRequest;

        public Uri Url
        {
            // Returns the listener's own URL until an override is set; setting null brings that
            // fallback back.
            get => _url ?? originalRequest.Url;
            set => _url = value;
        }

        public Encoding ContentEncoding => originalRequest.ContentEncoding;
        public string ContentType => originalRequest.ContentType;
        public bool HasEntityBody => originalRequest.HasEntityBody;
        public System.Collections.Specialized.NameValueCollection Headers => originalRequest.Headers;

        public string HttpMethod => originalRequest.HttpMethod;
        public Stream InputStream => originalRequest.InputStream;

        public PokerRequest(HttpListenerRequest incoming)
        {
            // The wrapped request is kept for the object's lifetime, and the other properties read
            // from it on each access.
            originalRequest = incoming;
        }
    }
}
