namespace ALVITIA.Betting
{
    /// <summary>
    /// The betting feature switches that shared betting code reads; the host app supplies the
    /// implementation.
    /// </summary>
    public interface IBettingFeatureManagerHelper
    {
        bool IsBetSlipMyRewardsEnabled();
        bool IsBetSlipRAFOffersEnabled();
        bool IsBetSlipRewardTogglesEnabled();
        bool IsBetslipSDAPIEnabled();
        bool IsCalculateBetsRateLimitEnabled();
        bool IsDynamicOddsEnabled();
        bool IsInHouseSameGameParlayEnabled();
        bool IsJsessionQueryParamEnabled();
        bool IsNewBetPlacementMessagingEnabled();
        bool IsNewOffersChannelEnabled();
        bool IsParallelRafOffersRequestEnabled();
        bool IsSameGameParlayEnabled();
        bool IsSgpCombinabilityMatrixEnabled();
        bool IsSocialBetSharingEnabled();
        bool IsSocialLiveExperienceEnabled();
        bool IsSportscastMarketsUsingSportsDataUpdatesEnabled();
        int GetCalculateBetsRateLimitMs();
    }
}
