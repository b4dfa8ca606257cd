using System;
using System.Collections.Generic;
using System.Linq;
using ALVITIA.Inf.Native.Networking;
using ALVITIA.Native;
using ALVITIA.Native.Api.Enterprise;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Utilities;

namespace ALVITIA.Gaming.Networking
{
    /// <summary>
    /// The gaming app's network engine. Each Configure builds one client per backend service: the
    /// web site bases on the configuration's legacy root, the service APIs on its API root. The
    /// platform engines supply the API client type and write the native cookies.
    /// </summary>
    public abstract class GamingNetworkEngine : NetworkEngine, IGamingNetworkEngine
    {
        public const string ProdEnvironment = "Prod";
        public const string PreprodEnvironment = "Preprod";
        public const string TestEnvironment = "Test";

        private readonly IEnterpriseJsonClientFactory _enterpriseJsonClientFactory;
        private readonly Dictionary<string, string> _cookies = new Dictionary<string, string>();
        private EnterpriseJsonClient _enterpriseSafeHarborApi;
        private NetworkEngineConfiguration _configuration;

        protected GamingNetworkEngine(IEnterpriseJsonClientFactory enterpriseJsonClientFactory)
            : base(new GamingNetworkEngineConfiguration(GamingNetworkEngineConfiguration.Production))
        {
            _enterpriseJsonClientFactory = enterpriseJsonClientFactory;
        }

        /// <summary>
        /// Runs from the base constructor too, before this class's fields are set.
        /// </summary>
        public override void Configure(NetworkEngineConfiguration configuration)
        {
            _configuration = configuration;
            _enterpriseSafeHarborApi = null;

            var siteRoot = configuration.LegacyUri;
            var apiRoot = configuration.ApiUri;

            SportsbookBase = CreateApiClient(configuration, siteRoot);
            CasinoBase = CreateApiClient(configuration, siteRoot);
            PokerBase = CreateApiClient(configuration, siteRoot);
            BrandBase = CreateApiClient(configuration, siteRoot);
            // The social site is one of its own under the root too (socialweb where the sportsbook serves it).
            SocialBase = CreateApiClient(configuration, new Uri(siteRoot, "social"));
            SocialSportsbookBase = CreateApiClient(configuration, new Uri(siteRoot, "socialweb"));
            // Instant Tennis is a site of its own under the root; its page adds "/" and the path to this base.
            InstantTennisBase = CreateApiClient(configuration, new Uri(siteRoot, "instanttennis"));
            MyAccountApi = CreateApiClient(configuration, siteRoot);

            SportsbookApi = CreateApiClient(configuration, apiRoot);
            Pools = CreateApiClient(configuration, apiRoot);
            PoolsBetPlacement = CreateApiClient(configuration, apiRoot);
            ScoutApi = CreateApiClient(configuration, apiRoot);
            WidgetsClient = CreateApiClient(configuration, apiRoot);
            PromotionOptInsApi = CreateApiClient(configuration, apiRoot);
            BetPlacementApi = CreateApiClient(configuration, apiRoot);
            BetHistoryApi = CreateApiClient(configuration, apiRoot);
            DKERewardsApi = CreateApiClient(configuration, apiRoot);
            BonusManagementApi = CreateApiClient(configuration, apiRoot);
            PrePacksApi = CreateApiClient(configuration, apiRoot);
            EventApi = CreateApiClient(configuration, apiRoot);
            TransactionManagerBaseApiHost = CreateApiClient(configuration, apiRoot);
            FanaticApi = CreateApiClient(configuration, apiRoot);
            MarketBlurbsApi = CreateApiClient(configuration, apiRoot);
            SportsContentApi = CreateApiClient(configuration, apiRoot);

            base.Configure(configuration);
        }

        public IApiClient SportsbookBase { get; private set; }
        public IApiClient SportsbookApi { get; private set; }
        public IApiClient CasinoBase { get; private set; }
        public IApiClient PokerBase { get; private set; }
        public IApiClient BrandBase { get; private set; }
        public IApiClient SocialBase { get; private set; }
        public IApiClient SocialSportsbookBase { get; private set; }
        public IApiClient InstantTennisBase { get; private set; }
        public IApiClient MyAccountApi { get; private set; }
        public IApiClient Pools { get; private set; }
        public IApiClient PoolsBetPlacement { get; private set; }
        public IApiClient ScoutApi { get; private set; }
        public IApiClient WidgetsClient { get; private set; }
        public IApiClient PromotionOptInsApi { get; private set; }
        public IApiClient BetPlacementApi { get; private set; }
        public IApiClient BetHistoryApi { get; private set; }
        public IApiClient DKERewardsApi { get; private set; }
        public IApiClient BonusManagementApi { get; private set; }
        public IApiClient PrePacksApi { get; private set; }
        public IApiClient EventApi { get; private set; }
        public IApiClient TransactionManagerBaseApiHost { get; private set; }
        public IApiClient FanaticApi { get; private set; }
        public IApiClient MarketBlurbsApi { get; private set; }
        public IApiClient SportsContentApi { get; private set; }

        /// <summary>
        /// Sends the enterprise token with each request; built on first use, once the token
        /// provider can be had from the app's locator.
        /// </summary>
        public IApiClient EnterpriseSafeHarborApi
        {
            get
            {
                if (_enterpriseSafeHarborApi == null)
                {
                    _enterpriseSafeHarborApi = _enterpriseJsonClientFactory.GetEnterpriseJsonClient(NativeApp.Instance.DependencyLocator.Get<IEnterpriseJWTProvider>());
                    _enterpriseSafeHarborApi.BaseUri = _configuration.ApiUri;
                    // The cash-out and selection streams are served from the same API.
                    _enterpriseSafeHarborApi.BaseHttpSportsApi = _configuration.ApiUri;
                }

                return _enterpriseSafeHarborApi;
            }
        }

        public string SiteExperience => _configuration?.SiteExperience;

        public string Prod => ProdEnvironment;
        public string Preprod => PreprodEnvironment;
        public string Test => TestEnvironment;

        /// <summary>
        /// Read from the configured API root: the brand's preprod domain gives Preprod, its test
        /// domain Test, any other Prod.
        /// </summary>
        public string CurrentEnvironmentString
        {
            get
            {
                var apiRoot = _configuration?.ApiUri.ToString() ?? "";
                var preprodDomain = BrandConfigUtility.GetUrlsKey(BrandConfigUtility.UrlDomains.DomainPreprod);
                var testDomain = BrandConfigUtility.GetUrlsKey(BrandConfigUtility.UrlDomains.DomainTest);

                if (!string.IsNullOrEmpty(preprodDomain) && apiRoot.Contains(preprodDomain))
                {
                    return Preprod;
                }

                if (!string.IsNullOrEmpty(testDomain) && apiRoot.Contains(testDomain))
                {
                    return Test;
                }

                return Prod;
            }
        }

        public string DeviceKey { get; set; }
        public string DeviceInstallKey { get; set; }
        public string AdId { get; set; }

        /// <summary>
        /// The cookies set through SetCookie, as a request's Cookie header value.
        /// </summary>
        public string NativeCasinoGameLaunchCookies => string.Join("; ", _cookies.Select(cookie => $"{cookie.Key}={cookie.Value}"));

        public (string appKey, string clusterKey) GetPusherAppKey()
        {
            var environment = CurrentEnvironmentString;
            return (BrandConfigUtility.GetThirdPartyKey($"PusherAppKey{environment}"), BrandConfigUtility.GetThirdPartyKey($"PusherCluster{environment}"));
        }

        public string GetWalletApiKey() => BrandConfigUtility.GetThirdPartyKey($"WalletApiKey{CurrentEnvironmentString}");

        protected abstract NativeCookie NativeCookieValue { get; }

        public abstract void SetNativeCookiesForUri(string domain);

        protected abstract void SetNativeCookieForUri(string name, string value, string domain);

        protected abstract void DeleteNativeCookie(string name, string domain);

        /// <summary>
        /// Sets the cookie on the site and API domains and keeps it for game launches.
        /// </summary>
        protected void SetCookie(string name, string value)
        {
            _cookies[name] = value;
            foreach (var domain in CookieDomains)
            {
                SetNativeCookieForUri(name, value, domain);
            }
        }

        private IEnumerable<string> CookieDomains => new[] { _configuration?.LegacyUri.Host, _configuration?.ApiUri.Host }
            .Where(host => host != null)
            .Distinct();
    }
}
