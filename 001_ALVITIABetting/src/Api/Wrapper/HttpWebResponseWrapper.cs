/*
 * Wraps an HttpWebResponse behind IHttpWebResponse. Each member accepts a null response and then
 * gives a null status or stream, and Dispose releases the underlying response.
 */
using System;
using System.IO;
using System.Net;

namespace ALVITIA.Betting.Api.Wrapper
{
    public class HttpWebResponseWrapper : IHttpWebResponse, IDisposable
    {
        private readonly HttpWebResponse _response;

        public HttpWebResponseWrapper(HttpWebResponse response)
        {
            _response = response;
        }

        public HttpStatusCode? StatusCode => _response?.StatusCode;

        public Stream GetResponseStream()
        {
            return _response?.GetResponseStream();
        }

        public void Dispose()
        {
            _response?.Dispose();
        }
    }
}
