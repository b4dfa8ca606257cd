using ALVITIA.Inf.Native.Networking;

namespace ALVITIA.Gaming.Networking
{
    /// <summary>
    /// The app's network engine: the INetworkEngine clients plus one preconfigured client per
    /// backend service, the environment names and the device keys sent with requests.
    /// </summary>
    public interface IGamingNetworkEngine : INetworkEngine
    {
        IApiClient SportsbookBase { get; }
        IApiClient SportsbookApi { get; }
        IApiClient CasinoBase { get; }
        IApiClient PokerBase { get; }
        IApiClient BrandBase { get; }
        IApiClient SocialBase { get; }
        IApiClient SocialSportsbookBase { get; }
        IApiClient InstantTennisBase { get; }
        IApiClient MyAccountApi { get; }
        IApiClient Pools { get; }
        IApiClient PoolsBetPlacement { get; }
        IApiClient ScoutApi { get; }
        IApiClient WidgetsClient { get; }
        IApiClient PromotionOptInsApi { get; }
        IApiClient BetPlacementApi { get; }
        IApiClient BetHistoryApi { get; }
        IApiClient EnterpriseSafeHarborApi { get; }
        IApiClient DKERewardsApi { get; }
        IApiClient BonusManagementApi { get; }
        IApiClient PrePacksApi { get; }
        IApiClient EventApi { get; }
        IApiClient TransactionManagerBaseApiHost { get; }
        IApiClient FanaticApi { get; }
        IApiClient MarketBlurbsApi { get; }
        IApiClient SportsContentApi { get; }

        /// <summary>
        /// The site experience the engine's requests are made for.
        /// </summary>
        string SiteExperience { get; }

        /// <summary>
        /// One of Prod, Preprod or Test, after the engine's current configuration.
        /// </summary>
        string CurrentEnvironmentString { get; }
        string Prod { get; }
        string Preprod { get; }
        string Test { get; }

        string DeviceKey { get; }
        string DeviceInstallKey { get; }
        string AdId { get; }

        /// <summary>
        /// The cookie string added to a casino game launch request.
        /// </summary>
        string NativeCasinoGameLaunchCookies { get; }

        (string appKey, string clusterKey) GetPusherAppKey();

        string GetWalletApiKey();

        void SetNativeCookiesForUri(string domain);
    }
}
