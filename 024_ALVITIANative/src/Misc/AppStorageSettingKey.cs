using ALVITIA.Inf.Native.Interfaces;

namespace ALVITIA.Native.Misc
{
    /// <summary>
    /// Named keys of the app's stored settings; the private constructor limits keys to the static
    /// instances below.
    /// </summary>
    public class AppStorageSettingKey : IAppStorageSettingKey
    {
        public string Key { get; private set; }

        private AppStorageSettingKey(string key)
        {
            Key = key;
        }

        /// <summary>
        /// Each string is the name the setting is saved under, so renaming one leaves values saved
        /// under the old name unread.
        /// </summary>
        public static AppStorageSettingKey BetSlipOutcomeIds = new AppStorageSettingKey("BetSlipOutcomeIds");
        public static AppStorageSettingKey DarkerModeEnabled = new AppStorageSettingKey("DarkerModeEnabled");
        public static AppStorageSettingKey DefaultOddsChangeBehavior = new AppStorageSettingKey("DefaultOddsChangeBehavior");
        public static AppStorageSettingKey EndpointOnSlowNetworkBannerEnabled = new AppStorageSettingKey("EndpointOnSlowNetworkBannerEnabled");
        public static AppStorageSettingKey FTUEDepositBrazeEventSent = new AppStorageSettingKey("FTUEDepositBrazeEventSent");
        public static AppStorageSettingKey FeatureFlagOverrides = new AppStorageSettingKey("FeatureFlagOverrides");
        public static AppStorageSettingKey FirstLaunchDateTime = new AppStorageSettingKey("FirstLaunchDateTime");
        public static AppStorageSettingKey ForcePokerAssetRemount = new AppStorageSettingKey("ForcePokerAssetRemount");
        public static AppStorageSettingKey FtueShown = new AppStorageSettingKey("FtueShown");
        public static AppStorageSettingKey GCHToastTrackingEnabled = new AppStorageSettingKey("GCHToastTrackingEnabled");
        public static AppStorageSettingKey GatewayId = new AppStorageSettingKey("GatewayId");
        public static AppStorageSettingKey HasKambiBets = new AppStorageSettingKey("HasKambiBets");
        public static AppStorageSettingKey HasSeenLocationPermissions = new AppStorageSettingKey("HasSeenLocationPermissions");
        public static AppStorageSettingKey HasSeenPbaInfo = new AppStorageSettingKey("HasSeenPbaInfo");
        public static AppStorageSettingKey HasSelectedQuickSGPLeaguePage = new AppStorageSettingKey("HasSelectedQuickSGPLeaguePage");
        public static AppStorageSettingKey HasSelectedSocialOnLeaguePage = new AppStorageSettingKey("HasSelectedSocialOnLeaguePage");
        public static AppStorageSettingKey HomePageShownBrazeEventSent = new AppStorageSettingKey("HomePageShownBrazeEventSent");
        public static AppStorageSettingKey IsFirstLaunch = new AppStorageSettingKey("IsFirstLaunch");
        public static AppStorageSettingKey LastRestrictedLocationCheckDateTime = new AppStorageSettingKey("LastRestrictedLocationCheckDateTime");
        public static AppStorageSettingKey LastReviewPopDateTime = new AppStorageSettingKey("LastReviewPopDateTime");
        public static AppStorageSettingKey LightModeEnabled = new AppStorageSettingKey("LightModeEnabled");
        public static AppStorageSettingKey LocationTroubleshooterMessage = new AppStorageSettingKey("LocationTroubleshooterMessage");
        public static AppStorageSettingKey NetworkConfiguration = new AppStorageSettingKey("NetworkConfiguration");
        public static AppStorageSettingKey OddsType = new AppStorageSettingKey("OddsType");
        public static AppStorageSettingKey PayoutInMinimizedBetSlipEnabled = new AppStorageSettingKey("PayoutInMinimizedBetSlipEnabled");
        public static AppStorageSettingKey ProgressiveParlayNewBadge = new AppStorageSettingKey("ProgressiveParlayNewBadge");
        public static AppStorageSettingKey ProgressiveParlayPayTable = new AppStorageSettingKey("ProgressiveParlayPayTable");
        public static AppStorageSettingKey PusherDebugEnabled = new AppStorageSettingKey("PusherDebugEnabled");
        public static AppStorageSettingKey QuickBetEnabled = new AppStorageSettingKey("QuickBetEnabled");
        public static AppStorageSettingKey SgpxModalDisabled = new AppStorageSettingKey("SgpxModalDisabled");
        public static AppStorageSettingKey SiteMaintenanceBannerSeen = new AppStorageSettingKey("SiteMaintenanceBannerSeen");
        public static AppStorageSettingKey SocialAppStorageData = new AppStorageSettingKey("SocialAppStorageData");
        public static AppStorageSettingKey WasProgressiveParlayTutorialDisplayed = new AppStorageSettingKey("WasProgressiveParlayTutorialDisplayed");
        public static AppStorageSettingKey XitRecentSearches = new AppStorageSettingKey("XitRecentSearches");
        public static AppStorageSettingKey BettingSplitsFeatureBubbleSeen = new AppStorageSettingKey("BettingSplitsFeatureBubbleSeen");
        public static AppStorageSettingKey PlayerImageFeatureBubbleSeen = new AppStorageSettingKey("PlayerImageFeatureBubbleSeen");
        public static AppStorageSettingKey MoveTheLineFeatureBubbleSeen = new AppStorageSettingKey("MoveTheLineFeatureBubbleSeen");
        public static AppStorageSettingKey ShouldLogUnhandledException = new AppStorageSettingKey("ShouldLogUnhandledException");
        public static AppStorageSettingKey SessionModel = new AppStorageSettingKey("SessionModel");
    }
}
