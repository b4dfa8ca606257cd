/*
 * Shared enums and string constants covering sign-in entry points and outcomes, messaging keys,
 * API client names, task outcomes, page loading and permission states, scroll direction,
 * notification types, sport ids and strapline zones.
 */
using Google.Apis.Util;

namespace ALVITIA.Native.Misc
{
    public enum APSDKEntryPoint
    {
        Login,
        Registration
    }

    public enum AccountPlatformSValraNixEnum
    {
        Authenticated,
        BiometricsAuthenticated,
        Canceled,
        LoginRequested,
        RegistrationRequested,
        Error,
        UnknownOption,
    }

    public enum DKSocialMessagingCenterKeys
    {
        BettingGroupSelected,
        SocialNeedsRefresh,
        CloseModal,
        SocialInterWebviewCommunicate,
        SocialFeedDismissed,
        MyBetsRequestRefreshSocial,
        BetViewRefreshStarted
    }

    /// <summary>
    /// Values run from 0 in declaration order (BetOfferApiClient is 0 and MinAppApiClient is 22),
    /// so inserting a member renumbers every later one wherever it is stored as an int.
    /// </summary>
    public enum GamingApiClients
    {
        BetOfferApiClient,
        BonusOffersApiClient,
        UserApiClient,
        DeepLinkApiClient,
        DisplayGroupInfoApiClient,
        EventApiClient,
        FeaturedBetOffersApiClient,
        MarketingOfferApiClient,
        CarouselCardApiClient,
        QuickLinkApiClient,
        PlaySpanApiClient,
        PpwApiClient,
        ProductConfigurationModule,
        PromotionalOfferApiClient,
        EncoreApiClient,
        MissionsApiClient,
        WiseauApiClient,
        FlashBetApiClient,
        MvcApiClient,
        CasinoGamesApiClient,
        StaticResourceApiClient,
        RewardsApiClient,
        MinAppApiClient,
    }

    public enum GamingTaskEnum
    {
        Complete,
        Restart,
        Restricted,
        RestrictedPlayLimit,
        RestartBecauseOtherSessionExists,
        RestartBecauseInactive
    }

    /// <summary>
    /// PageError is 0, so an unset PageLoadingState reads as an error rather than as loading.
    /// </summary>
    public enum PageLoadingState
    {
        PageError,
        TabError,
        PageLoading,
        TabLoading,
        Empty,
        Loaded
    }

    /// <summary>
    /// Full is 0, so an unset PermissionState reads as Full.
    /// </summary>
    public enum PermissionState
    {
        Full,
        ViewOnly,
        Restricted,
        PlayStoreBlocked,
        NotLoggedInWarning
    }

    public enum ScrollDirectionEnum
    {
        Down,
        Up
    }

    public enum ServiceStatusNotificationType
    {
        Casino,
        Poker,
        AppCompatibility
    }

    /// <summary>
    /// Values are set explicitly and skip numbers such as 4, 5 and 17, so a cast int may have no
    /// name; Enum.IsDefined tells whether it does.
    /// </summary>
    public enum SportIdEnum { 
        Soccer = 1,
        Basketball = 2,
        AmericanFootball = 3,
        Tennis = 6,
        Baseball = 7,
        IceHockey = 8,
        Specials = 9,
        Handball = 10,
        RugbyLeague = 11,
        Golf = 12,
        Snooker = 13,
        MotorRacing = 14,
        Darts = 15,
        Cycling = 16,
        Speedway = 18, 
        Volleyball = 19,
        Boxing = 20,
        Floorball = 24,
        Futsal = 25,
        TableTennis = 26,
        WaterPolo = 31,
        BeachVolleyball = 32,
        Badminton = 34,
        RugbyUnion = 35,
        AussieRules = 41,
        MMA = 43,
        Cricket = 59,
        ESports = 64,
        GaelicFootball = 67,
        GaelicHurling = 68,
        Politics = 152
    }

    public enum StraplineZoneEnum
    {
        NativeHomeScreenZone,
        NativeLiveInGameZone,
        NativeEventPageZone,
        NativeLeaguePageZone,
        NativeCasinoHomeScreenZone,
        NativePoolsLobbyScreenZone,
        NativePoolsUpcomingScreenZone,
        NativePoolsLiveScreenZone,
        NativePoolsRecentScreenZone
    }

    /// <summary>
    /// Const strings are copied into each assembly that uses them, so changing one needs those
    /// assemblies rebuilt.
    /// </summary>
    public static class WalletCurrencyCodes
    {
        public const string XPP = "XPP";
        public const string XDK = "XDK";
    }

    /// <summary>
    /// This is a separate type from AccountPlatformSValraNixEnum, and a cast between them goes by
    /// number: Canceled (1) here becomes BiometricsAuthenticated (1) there, so convert by name.
    /// </summary>
    public enum WebAuthenticatorServiceResult
    {
        Authenticated,
        Canceled,
        Error
    }
}
