/*
 * Builds the Android API client. Before the base class sends each request, a CSRF header is set
 * from the client's cookies. At construction, User-Agent and ClientType are added as default
 * headers. The HttpClient uses a native Android handler with automatic decompression.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using ALVITIA.Inf.Native.Networking;
using ALVITIA.Inf.Native.Networking.Droid;
using Xamarin.Essentials;
using ALVITIA.Native.Misc;
using ALVITIA.Native.Utilities;
using ALVITIA.Gaming.Networking;
using Xamarin.Android.Net;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Api.Enterprise;
using ALVITIA.Native.Extensions;
using Android.Webkit;
using Android.Runtime;
using System.Net.Http.Headers;
using System.Net;

namespace ALVITIA.Gaming.Droid.Networking
{
    public class CustomDroidApiClient : DroidApiClient
    {
        protected override Task<HttpResult> SendAsync(HttpRequestMessage request, TimeSpan timeout)
        {
            // Runs on every send, just before delegating, so the header reflects the cookies held
            // at send time rather than at construction.
            RequestHeadersUtil.SetCSRFHeader(request, this.Cookies);

            return base.SendAsync(request, timeout);
        }

        public CustomDroidApiClient(IApiClientConfiguration configuration) : base(configuration)
        {
            try
            {
                var userAgent = $"{BrandConfigUtility.GetAppIdentifier()}/{CachedAppInfo.VersionString} ({DeviceInfo.Platform}; {DeviceInfo.Model}; {DeviceInfo.VersionString}{DeviceInfo.Manufacturer})";

                _httpClient.DefaultRequestHeaders.Add("User-Agent", userAgent);
                _httpClient.DefaultRequestHeaders.Add("ClientType", "MobileApp");
            }
            catch (Exception e)
            {
                // Header failures are tracked and swallowed, so the client is still built. Any
                // header not yet added when the exception occurred will be missing.
                e.Track();
            }
        }

        protected override HttpClient CreateHttpClient()
        {
            var handler = new AndroidMessageHandler()
            {
                UseCookies = false,
                AutomaticDecompression = System.Net.DecompressionMethods.GZip | System.Net.DecompressionMethods.Deflate
            };

            return new HttpClient(handler);
        }

        public string getDeviceName()
        {
            string manufacturer = DeviceInfo.Manufacturer ?? "";
            string model = DeviceInfo.Model ?? "";
            // Avoids repeating the maker in the name. With manufacturer "Maker", model "maker Z1"
            // returns "maker Z1", while model "Z1" returns "Maker Z1". The prefix test ignores
            // case.
            if (model.ToLower().StartsWith(manufacturer.ToLower()))
            {
                return model;
            }
            return manufacturer + " " + model;
        }
    }
}
