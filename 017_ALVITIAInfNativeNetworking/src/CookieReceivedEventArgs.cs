/*
 * Event data for the cookies-received event, carrying only the request URI as a string.
 */
using System;

namespace ALVITIA.Inf.Native.Networking
{
    public class CookieReceivedEventArgs : EventArgs
    {
        public CookieReceivedEventArgs(string requestUri)
        {
            RequestUri = requestUri;
        }

        public string RequestUri { get; }
    }
}
