/*
 * Android network engine that supplies CustomDroidApiClient as its API client and writes cookies
 * into the WebView's CookieManager. SetNativeCookiesForUri sets the native marker cookies. Single
 * cookies are set or deleted per domain through cookie strings that carry domain, path and Expires
 * attributes.
 */
using Android.Util;
using ALVITIA.Inf.Native.Networking;
using ALVITIA.Gaming.Networking;
using Xamarin.Essentials;
using ALVITIA.Native.Misc;
using ALVITIA.Native.Utilities;
using ALVITIA.Native.Api.Enterprise;
using Android.Webkit;
using ALVITIA.Native.Extensions;
using Android.Content;
using Android.Provider;
using Android.OS;
using System.Net.Http.Headers;
using ALVITIA.Native.Interfaces;

namespace ALVITIA.Gaming.Droid.Networking
{
    public class DroidGamingNetworkEngine : GamingNetworkEngine
    {
        /// <summary>
        /// A new DroidNativeCookie is built on every read, so it picks up the engine's AdId at that
        /// moment.
        /// </summary>
        protected override NativeCookie NativeCookieValue => new DroidNativeCookie(this);

        public DroidGamingNetworkEngine(IEnterpriseJsonClientFactory enterpriseJsonClientFactory) : base(enterpriseJsonClientFactory)
        {
        }

        private void SetCookie(string key, string value, string domain)
        {
            // For key "Native", value "v" and domain "d" this stores "Native=v; domain=d; path=/;
            // Expires=..." for domain d. The fixed future expiry makes the cookie persistent
            // rather than session-only.
            CookieManager.Instance.SetCookie(domain, key + "=" + value + "; domain=" + domain + "; path=/" + "; Expires=Wed, 04 May 2050 00:00:00 GMT");
        }

        protected override ApiClient CreateApiClient(IApiClientConfiguration configuration) => new CustomDroidApiClient(configuration);

        public override void SetNativeCookiesForUri(string domain)
        {
            // These two flags go through the base class's two-argument SetCookie, not this class's
            // private WebView method. Only the Native cookie below is written for the given
            // domain.
            base.SetCookie("isNativeAndroid", "1");
            base.SetCookie("isNativeSportsbook", "1");
            SetCookie("Native", this.NativeCookieValue.ToString(), domain);
        }

        protected override void DeleteNativeCookie(string name, string domain)
        {
            // https://developer.android.com/reference/android/webkit/CookieManager
            // When the Expires attribute is earlier than the current time, WebView deletes the cookie after loading completes
            CookieManager.Instance.SetCookie(domain, name + "=" + "; domain=" + domain + "; path=/" + "; Expires=Wed, 04 May 2000 00:00:00 GMT");
        }

        protected override void SetNativeCookieForUri(string name, string value, string domain)
        {
            SetCookie(name, value, domain);
        }
    }
}
