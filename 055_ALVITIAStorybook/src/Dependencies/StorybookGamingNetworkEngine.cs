/*
 * Adapts the gaming network engine for the storybook. Its API clients are StorybookApiClient
 * instances that get an EmptyCookieManager, and the engine's native cookie members do nothing or
 * return null.
 */
using ALVITIA.Gaming.Networking;
using ALVITIA.Inf.Native.Networking;
using ALVITIA.Native.Api.Enterprise;

namespace ALVITIA.Storybook.Dependencies
{
    public class StorybookGamingNetworkEngine : GamingNetworkEngine
    {
        public StorybookGamingNetworkEngine(IEnterpriseJsonClientFactory enterpriseJsonClientFactory) : 
            base(enterpriseJsonClientFactory)
        {
        }

        protected override ApiClient CreateApiClient(IApiClientConfiguration configuration)
        {
            return new StorybookApiClient(configuration);
        }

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

        private class StorybookApiClient : ApiClient
        {
            public StorybookApiClient(IApiClientConfiguration configuration) : base(configuration)
            {
            }

            /// <summary>
            /// This private constructor is reached only from CreateExclusiveClient. Exclusive
            /// clients therefore keep the same configuration and also get the empty cookie manager.
            /// </summary>
            private StorybookApiClient(IApiClientConfiguration configuration, bool exclusive) : 
                base(configuration, exclusive)
            {
            }

            protected override ApiClient CreateExclusiveClient() => 
                new StorybookApiClient(_configuration, true);

            protected override IApiCookieManager CreateCookieManager() => 
                new EmptyCookieManager();
        }
    }
}
