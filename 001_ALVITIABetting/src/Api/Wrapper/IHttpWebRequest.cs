/*
 * Mockable view of an HTTP request: its Accept header, its headers and an async response.
 */
using System.Net;
using System.Threading.Tasks;

namespace ALVITIA.Betting.Api.Wrapper
{
    // Simple wrapper for HttpWebRequest
    public interface IHttpWebRequest
    {
        string Accept { get; }

        WebHeaderCollection Headers { get; }

        Task<IHttpWebResponse> GetResponseAsync();
    }
}
