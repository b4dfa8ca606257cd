/*
 * Disposable response with a nullable status code and a body stream.
 */
using System;
using System.Net;
using System.IO;

namespace ALVITIA.Betting.Api.Wrapper
{
    // Wrapper for HttpWebResponse
    public interface IHttpWebResponse : IDisposable
    {
        HttpStatusCode? StatusCode { get; }

        Stream GetResponseStream();
    }
}
