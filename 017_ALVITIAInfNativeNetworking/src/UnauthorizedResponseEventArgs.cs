/*
 * Event data for an unauthorized response, carrying the full HttpResponseMessage; NetworkEngine
 * forwards it unchanged from each API client.
 */
using System;
using System.Net.Http;

namespace ALVITIA.Inf.Native.Networking
{
    public class UnauthorizedResponseEventArgs : EventArgs
    {
        public UnauthorizedResponseEventArgs(HttpResponseMessage response)
        {
            Response = response;
        }

        public HttpResponseMessage Response { get; }
    }
}
