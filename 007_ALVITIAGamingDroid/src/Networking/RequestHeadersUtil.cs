using System.Net.Http;
using ALVITIA.Inf.Native.Networking;

namespace ALVITIA.Gaming.Droid.Networking
{
    /// <summary>
    /// Request headers the Android API client adds from the cookies it holds: the CSRF token that
    /// the server set as a cookie goes back as a header (double-submit), as the server only
    /// accepts a changing request when both agree.
    /// </summary>
    public static class RequestHeadersUtil
    {
        public const string CsrfCookieName = "XSRF-TOKEN";
        public const string CsrfHeaderName = "X-XSRF-TOKEN";

        /// <summary>
        /// Sets the CSRF header from the cookie; without the cookie, or when the request carries
        /// the header already, the request is left as it is.
        /// </summary>
        public static void SetCSRFHeader(HttpRequestMessage request, IApiCookieManager cookies)
        {
            var token = cookies?[CsrfCookieName];
            if (string.IsNullOrEmpty(token) || request.Headers.Contains(CsrfHeaderName))
                return;
            request.Headers.TryAddWithoutValidation(CsrfHeaderName, token);
        }
    }
}
