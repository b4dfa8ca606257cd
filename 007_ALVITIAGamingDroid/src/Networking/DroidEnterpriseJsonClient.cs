/*
 * An enterprise JSON client for Android that changes only how its HttpClient is built. The handler
 * is a native Android one with cookies disabled and gzip and deflate responses decompressed
 * automatically, the same settings CustomDroidApiClient uses.
 */
using System.Net;
using System.Net.Http;
using ALVITIA.Native.Api.Enterprise;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native;
using Xamarin.Android.Net;

namespace ALVITIA.Gaming.Droid.Networking
{
    public class DroidEnterpriseJsonClient : EnterpriseJsonClient
    {
        public DroidEnterpriseJsonClient(IEnterpriseJWTProvider enterpriseJwtProvider) : base(enterpriseJwtProvider)
        {
        }

        protected override HttpClient CreateHttpClient()
        {
            var handler = new AndroidMessageHandler()
            {
                UseCookies = false,
                AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate
            };

            return new HttpClient(handler);
        }
    }
}
