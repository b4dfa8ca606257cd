// Stand-in for the platform network engine (the Android app's DroidGamingNetworkEngine) on a
// platform without a native cookie store, such as the host here: plain HTTP clients, cookies kept
// only in the engine.
using ALVITIA.Inf.Native.Networking;
using ALVITIA.Native.Api.Enterprise;

namespace ALVITIA.Gaming.Networking
{
    public class LocalGamingNetworkEngine : GamingNetworkEngine
    {
        public LocalGamingNetworkEngine(IEnterpriseJsonClientFactory enterpriseJsonClientFactory) : base(enterpriseJsonClientFactory)
        {
        }

        protected override ApiClient CreateApiClient(IApiClientConfiguration configuration) => new LocalApiClient(configuration, false);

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

        private class LocalApiClient : ApiClient
        {
            public LocalApiClient(IApiClientConfiguration configuration, bool exclusive) : base(configuration, exclusive)
            {
            }

            protected override ApiClient CreateExclusiveClient() => new LocalApiClient(_configuration, true);

            protected override IApiCookieManager CreateCookieManager() => new EmptyCookieManager();
        }
    }
}
