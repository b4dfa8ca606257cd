/*
 * Exclusive-capable HTTP client that also exposes cookies, a base URI and a separate resolved base
 * URI.
 */
using System;

namespace ALVITIA.Inf.Native.Networking
{
    public interface IApiClient : IExclusiveHttpClient
    {
        IApiCookieManager Cookies { get; }

        Uri BaseUri { get; }

        Uri ResolvedBaseUri { get; }
    }
}
