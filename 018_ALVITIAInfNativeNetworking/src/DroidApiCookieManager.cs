using Android.Webkit;
using System;
using System.Text.RegularExpressions;

namespace ALVITIA.Inf.Native.Networking
{
    /// <summary>
    /// Class to interact with cookies, for Android.
    /// </summary>
    public class DroidApiCookieManager : IApiCookieManager
    {
        private string _baseUri;

        /// <summary>
        /// Creates a new instance of the DroidApiCookieManager class.
        /// </summary>
        public DroidApiCookieManager(Uri baseUri)
        {
            // Stored as text because the cookie store is queried by URL string.
            _baseUri = baseUri.ToString();
        }

        /// <summary>
        /// Gets the value of a cookie with the specified name, or an empty string, if the cookie is not found.
        /// </summary>
        public string this[string name]
        {
            get
            {
                // GetCookie returns null when no cookies exist for the address; "" keeps the match
                // below from failing.
                var cookie = CookieManager.Instance.GetCookie(_baseUri) ?? "";
                // The name is escaped so characters like '.' match literally, and it must start
                // the string or follow "; " so "id" doesn't match inside "sessionid". An empty
                // value never matches, giving "".
                var regex = new Regex("(^|; )" + Regex.Escape(name + "=") + "(?'value'[^;]+)(;|$)");
                var match = regex.Match(cookie);
                return (match.Success)
                    ? match.Groups["value"].Value
                    : "";
            }
        }
    }
}
