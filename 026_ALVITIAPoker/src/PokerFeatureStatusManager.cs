/*
 * Derives poker feature switches by layering FeatureManager flags. Local load needs poker enabled
 * and an iOS runtime, and the debug, lobby local-load and hardcoded pre-prod media URL switches
 * each also need local load, so all of them are false wherever local load is off.
 */
using ALVITIA.Native.Utilities.Features;
using Xamarin.Forms;

namespace ALVITIA.Poker
{
    public static class PokerFeatureStatusManager
    {
        public static bool IsPokerEnabled => FeatureManager.IsPokerEnabled();

        public static bool IsLocalLoadEnabled => IsPokerEnabled && Device.RuntimePlatform == Device.iOS && FeatureManager.IsPokerLocalLoadEnabled();

        public static bool IsLocalLoadDebugEnabled => IsLocalLoadEnabled && FeatureManager.IsPokerDebugEnabled();

        public static bool IsLobbyLocalLoadEnabled => IsLocalLoadEnabled && FeatureManager.IsPokerLobbyLocalLoadEnabled();

        public static bool ShouldUseHardcodedPreProdMediaAssetUrl => IsLocalLoadEnabled && FeatureManager.ShouldUsePokerHardcodedPreProdMediaAssetUrl();
    }
}
