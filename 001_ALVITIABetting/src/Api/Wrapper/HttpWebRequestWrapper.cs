/*
 * Wraps an HttpWebRequest behind IHttpWebRequest, passing Accept and Headers through and returning
 * the awaited response, cast to HttpWebResponse, inside an HttpWebResponseWrapper.
 */
using System.Net;
using System.Threading.Tasks;

namespace ALVITIA.Betting.Api.Wrapper
{
    public class HttpWebRequestWrapper : IHttpWebRequest
    {
        private readonly HttpWebRequest _request;

        public HttpWebRequestWrapper(HttpWebRequest request)
        {
            _request = request;
        }

        public string Accept => _request.Accept;
        public WebHeaderCollection Headers => _request.Headers;

        public async Task<IHttpWebResponse> GetResponseAsync()
        {
            return new HttpWebResponseWrapper((HttpWebResponse)await _request.GetResponseAsync());
        }
    }
}
