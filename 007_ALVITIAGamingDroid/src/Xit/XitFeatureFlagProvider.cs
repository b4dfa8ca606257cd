/*
 * Answers native feature-flag queries by comparing the requested flag against a fixed chain of
 * branches and returning the matching FeatureManager check. Nothing is cached here; each call
 * invokes the matching FeatureManager method. The first matching branch returns, and a flag with
 * no branch reports false.
 */
using Com.Mirilor.Xit.Gaming.Core.Featureflag;
using ALVITIA.Gaming.Xit;
using ALVITIA.Native.Utilities.Features;
using Java.Lang;

namespace ALVITIA.Gaming.Droid.Xit
{
    public class XitFeatureFlagProvider : Object, IFeatureFlagProvider
    {
        public bool IsEnabled(FeatureFlagProviderFeatureFlag featureFlag)
        {
            if (featureFlag == FeatureFlagProviderFeatureFlag.IsMoreBetsEnabled)
            {
                return FeatureManager.IsMoreBetsEnabled();
            }
            else if (featureFlag == FeatureFlagProviderFeatureFlag.SBTeamPagesRosterTabEnabled)
            {
                // The three team-page tab flags each map to their own tab check in FeatureManager.
                return FeatureManager.IsTeamPagesRosterTabEnabled();
            }
            else if (featureFlag == FeatureFlagProviderFeatureFlag.SBTeamPagesStatsTabEnabled)
            {
                return FeatureManager.IsTeamPagesStatsTabEnabled();
            }
            else if (featureFlag == FeatureFlagProviderFeatureFlag.SBTeamPagesNewsTabEnabled)
            {
                return FeatureManager.IsTeamPagesNewsTabEnabled();
            }
            else if (featureFlag == FeatureFlagProviderFeatureFlag.SBPlayerImagesEnabled)
			{
                return FeatureManager.IsPlayerImagesEnabled();
            }
            else if (featureFlag == FeatureFlagProviderFeatureFlag.SBIMGGolfWidgetLeaguePageEnabled)
			{
                return FeatureManager.IsIMGGolfWidgetLeaguePageEnabled();
            }
            else if (featureFlag == FeatureFlagProviderFeatureFlag.GlobalCasinoCreditsEnabled)
            {
                // GlobalCasinoCreditsEnabled is answered by the casino PPWGCC card check, not by a
                // check with a matching name.
                return FeatureManager.IsCasinoPPWGCCCardEnabled();
            }
            else if (featureFlag == FeatureFlagProviderFeatureFlag.SBIMGGolfWidgetLeaguePageEnabled)
            {
                return FeatureManager.IsIMGGolfWidgetLeaguePageEnabled();
            }
            else if (featureFlag == FeatureFlagProviderFeatureFlag.SBSearchPageV2Enabled)
            {
                return FeatureManager.IsSearchPageV2Enabled();
            }
            else if (featureFlag == FeatureFlagProviderFeatureFlag.SBNativeEventPageBettingSplitsEnabled)
			{
                // The native event page flag maps to the Xit event page betting splits check.
                return FeatureManager.IsXitEventPageBettingSplitsEnabled();
            }
            else if (featureFlag == FeatureFlagProviderFeatureFlag.SBContentCardImagesEnabled)
			{
                return FeatureManager.IsContentCardImagesEnabled();
            }
            else if (featureFlag == FeatureFlagProviderFeatureFlag.SBMerchandisingWidgetDSOrderEnabled)
			{
                return FeatureManager.IsMerchandisingWidgetDSOrderEnabled();
            }
            else if (featureFlag == FeatureFlagProviderFeatureFlag.SBProgressiveParlayEnabled)
			{
                return FeatureManager.IsProgressiveParlayEnabled();
            }

            else if (featureFlag == FeatureFlagProviderFeatureFlag.SBProgressiveParlayPayTableEnabled)
            {
                // The pay-table flag has its own check, separate from the progressive parlay check
                // above.
                return FeatureManager.IsSBProgressiveParlayPayTableEnabled();
            }
            else if (featureFlag == FeatureFlagProviderFeatureFlag.CASMigrationLobbyEnabled)
            {
                // CASMigrationLobbyEnabled maps to the casino lobby migration check.
                return FeatureManager.IsCasinoLobbyMigrationEnabled();
            }
            // Any enum value without a branch above ends here, so such a flag stays off until a
            // branch is added for it.
            return false;
        }
    }
}
