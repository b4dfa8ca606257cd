/*
 * Exception that carries the whole HttpResponseMessage for handlers to inspect; it passes no
 * message to the base.
 */
using System;
using System.Net.Http;

namespace ALVITIA.Inf.Native.Networking
{
    public class HttpClientException : Exception
    {
        public HttpClientException(HttpResponseMessage response)
        {
            Response = response;
        }

        public HttpResponseMessage Response { get; }
    }
}
