/*
 * Answers the betting feature queries of IBettingFeatureManagerHelper by forwarding each to the
 * static FeatureManager, returning its value unchanged except for the jsession query. Nothing is
 * cached here, so every call reflects what FeatureManager reports at that moment. Three methods
 * map to FeatureManager members with different names, so renames must be checked on both sides.
 */
using ALVITIA.Betting;
using ALVITIA.Native.Utilities.Features;
namespace ALVITIA.Gaming.Utilities.Features
{
    public class BettingFeatureManagerHelper : IBettingFeatureManagerHelper
    {
        /// <summary>
        /// A millisecond rate limit passed through as given; whether it applies is the separate
        /// flag below.
        /// </summary>
        public int GetCalculateBetsRateLimitMs()
        {
            return FeatureManager.GetCalculateBetsRateLimitMs();
        }

        public bool IsCalculateBetsRateLimitEnabled()
        {
            return FeatureManager.IsCalculateBetsRateLimitEnabled();
        }

        /// <summary>
        /// Inverted: true exactly when Playspan reuse is off, so enabling reuse turns the query
        /// parameter off.
        /// </summary>
        public bool IsJsessionQueryParamEnabled()
        {
            return !FeatureManager.IsPlayspanReuseEnabled();
        }

        public bool IsNewOffersChannelEnabled()
        {
            return FeatureManager.IsNewOffersChannelEnabled();
        }

        public bool IsBetSlipRAFOffersEnabled()
        {
            return FeatureManager.IsBetSlipRAFOffersEnabled();
        }

        public bool IsParallelRafOffersRequestEnabled()
        {
            return FeatureManager.IsParallelRafOffersRequestEnabled();
        }

        /// <summary>
        /// The target differs only in casing: IsSocialBetsharingEnabled.
        /// </summary>
        public bool IsSocialBetSharingEnabled()
        {
            return FeatureManager.IsSocialBetsharingEnabled();
        }

        public bool IsSocialLiveExperienceEnabled()
        {
            return FeatureManager.IsSocialLiveExperienceEnabled();
        }

        public bool IsBetslipSDAPIEnabled()
        {
            return FeatureManager.IsBetslipSDAPIEnabled();
        }

        public bool IsSameGameParlayEnabled()
        {
            return FeatureManager.IsSameGameParlayEnabled();
        }

        /// <summary>
        /// A separate flag from IsSameGameParlayEnabled; the two are not combined here.
        /// </summary>
        public bool IsInHouseSameGameParlayEnabled()
        {
            return FeatureManager.IsInHouseSameGameParlayEnabled();
        }

        public bool IsNewBetPlacementMessagingEnabled()
        {
            return FeatureManager.IsNewBetPlacementMessagingEnabled();
        }

        /// <summary>
        /// Backed by IsSB_SgpDynamicOdds_Enabled, not a same-named member.
        /// </summary>
        public bool IsDynamicOddsEnabled()
        {
            return FeatureManager.IsSB_SgpDynamicOdds_Enabled();
        }

        public bool IsSgpCombinabilityMatrixEnabled()
        {
            return FeatureManager.IsSgpCombinabilityMatrixEnabled();
        }

        public bool IsBetSlipMyRewardsEnabled()
        {
            return FeatureManager.IsBetSlipMyRewardsEnabled();
        }

        public bool IsBetSlipRewardTogglesEnabled()
        {
            return FeatureManager.IsBetSlipRewardTogglesEnabled();
        }

        public bool IsBetSlipRewardToggles1Enabled()
        {
            return FeatureManager.IsBetSlipRewardToggles1Enabled();
        }

        public bool IsBetSlipRewardToggles3Enabled()
        {
            return FeatureManager.IsBetSlipRewardToggles3Enabled();
        }

          /// <summary>
          /// The last pass-through; new queries follow the same one-line forwarding pattern.
          /// </summary>
          public bool IsSportscastMarketsUsingSportsDataUpdatesEnabled()
        {
            return FeatureManager.IsSportscastMarketsUsingSportsDataUpdatesEnabled();
        }
    }
}
