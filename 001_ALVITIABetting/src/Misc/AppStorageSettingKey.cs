using ALVITIA.Inf.Native.Interfaces;

namespace ALVITIA.Betting.Misc
{
    /// <summary>
    /// Named keys for the betting part's app storage settings; the private constructor limits
    /// keys to the static instances below.
    /// </summary>
    public class AppStorageSettingKey : IAppStorageSettingKey
    {
        public string Key { get; private set; }

        private AppStorageSettingKey(string key)
        {
            Key = key;
        }

        public static AppStorageSettingKey BetSlipOutcomeIds = new AppStorageSettingKey("BetSlipOutcomeIds");
        public static AppStorageSettingKey DefaultOddsChangeBehavior = new AppStorageSettingKey("DefaultOddsChangeBehavior");
        public static AppStorageSettingKey HasKambiBets = new AppStorageSettingKey("HasKambiBets");
        public static AppStorageSettingKey HasSeenPbaInfo = new AppStorageSettingKey("HasSeenPbaInfo");
        public static AppStorageSettingKey OddsType = new AppStorageSettingKey("OddsType");
        public static AppStorageSettingKey PayoutInMinimizedBetSlipEnabled = new AppStorageSettingKey("PayoutInMinimizedBetSlipEnabled");
        public static AppStorageSettingKey QuickBetEnabled = new AppStorageSettingKey("QuickBetEnabled");
        public static AppStorageSettingKey SgpxModalDisabled = new AppStorageSettingKey("SgpxModalDisabled");
        public static AppStorageSettingKey WebSocketTrackingEnabled = new AppStorageSettingKey("WebSocketTrackingEnabled");
    }
}
