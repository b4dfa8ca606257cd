/*
 * Answers every betting feature query with a fixed value and no lookup, so storybook screens see
 * the same feature set on every run. Changing a return value here is how a screen's behaviour
 * behind a flag is previewed.
 */
using ALVITIA.Betting;

namespace ALVITIA.Storybook.Dependencies
{
    public class StorybookFeatureManagerHelper : IBettingFeatureManagerHelper
    {
        /// <summary>
        /// A caller reading the limit gets 1 ms, but IsCalculateBetsRateLimitEnabled reports false.
        /// </summary>
        public int GetCalculateBetsRateLimitMs()
        {
            return 1;
        }

        public bool IsCalculateBetsRateLimitEnabled()
        {
            return false;
        }

        public bool IsBetSlipRAFOffersEnabled()
        {
            return false;
        }

        public bool IsParallelRafOffersRequestEnabled()
        {
            return false;
        }

        public bool IsJsessionQueryParamEnabled()
        {
            return false;
        }

        /// <summary>
        /// Enabled here: the new offers channel, both same game parlay flags, dynamic odds, the
        /// combinability matrix, my rewards, the reward toggles and toggle variant 1, and
        /// sportscast markets; every other flag returns false.
        /// </summary>
        public bool IsNewOffersChannelEnabled()
        {
            return true;
        }

        public bool IsSocialBetSharingEnabled()
        {
            return false;
        }
        public bool IsSocialLiveExperienceEnabled()
        {
            return false;
        }

        public bool IsBetslipSDAPIEnabled()
        {
            return false;
        }

        public bool IsSameGameParlayEnabled()
        {
            return true;
        }

        public bool IsInHouseSameGameParlayEnabled()
        {
            return true;
        }

        public bool IsNewBetPlacementMessagingEnabled()
        {
            return false;
        }

        public bool IsDynamicOddsEnabled()
        {
            return true;
        }

        public bool IsSgpCombinabilityMatrixEnabled()
        {
            return true;
        }

        public bool IsBetSlipMyRewardsEnabled()
        {
            return true;
        }

        public bool IsBetSlipRewardTogglesEnabled()
        {
            return true;
        }

        public bool IsBetSlipRewardToggles1Enabled()
        {
            return true;
        }

        /// <summary>
        /// Among the reward toggle flags, only variant 3 returns false while the general flag and
        /// variant 1 return true.
        /// </summary>
        public bool IsBetSlipRewardToggles3Enabled()
        {
            return false;
        }

        public bool IsSportscastMarketsUsingSportsDataUpdatesEnabled()
        {
            return true;
        }
    }
}
