/*
 * Try-style contract that yields an HTTP response for a URI and local resource, or false.
 */
using System;
using System.Net.Http;

namespace ALVITIA.Poker.LocalLaunch.LocalWebServer.Interfaces
{
    public interface IRespondable
    {
        bool TryGetResponse(Uri uri, ILocalResource localResource, out HttpResponseMessage content);
    }
}
