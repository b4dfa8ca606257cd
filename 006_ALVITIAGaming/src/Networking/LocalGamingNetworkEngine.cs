// Stand-in for the platform network engine (the Android app's DroidGamingNetworkEngine) on a
// platform without a native cookie store, such as the host here: plain HTTP clients, cookies kept
// only in the engine (one jar for all its clients, as the device's cookie store is).
using System.Net;
using System.Net.Http;
using ALVITIA.Inf.Native.Networking;
using ALVITIA.Native.Api.Enterprise;

namespace ALVITIA.Gaming.Networking
{
    public class LocalGamingNetworkEngine : GamingNetworkEngine
    {
        public LocalGamingNetworkEngine(IEnterpriseJsonClientFactory enterpriseJsonClientFactory) : base(enterpriseJsonClientFactory)
        {
        }

        private readonly CookieContainer _jar = new CookieContainer();

        protected override ApiClient CreateApiClient(IApiClientConfiguration configuration) => new LocalApiClient(configuration, false, _jar);

        protected override NativeCookie NativeCookieValue => null;

        public override void SetNativeCookiesForUri(string domain)
        {
        }

        protected override void SetNativeCookieForUri(string name, string value, string domain)
        {
        }

        protected override void DeleteNativeCookie(string name, string domain)
        {
        }

        private class LocalApiClient : ApiClient, IApiCookieManager
        {
            [System.ThreadStatic] private static CookieContainer _pendingJar;
            private readonly CookieContainer _jar;

            // The base constructor creates the HttpClient, so the jar is handed over before it runs.
            public LocalApiClient(IApiClientConfiguration configuration, bool exclusive, CookieContainer jar) : base(configuration, Stash(exclusive, jar))
            {
                _jar = jar;
            }

            private static bool Stash(bool exclusive, CookieContainer jar)
            {
                _pendingJar = jar;
                return exclusive;
            }

            protected override HttpClient CreateHttpClient() => new HttpClient(new HttpClientHandler
            {
                CookieContainer = _pendingJar,
                AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate
            });

            protected override ApiClient CreateExclusiveClient() => new LocalApiClient(_configuration, true, _jar);

            protected override IApiCookieManager CreateCookieManager() => this;

            public string this[string name] => _jar.GetCookies(_configuration.ResolveUri("/"))[name]?.Value;
        }
    }
}
