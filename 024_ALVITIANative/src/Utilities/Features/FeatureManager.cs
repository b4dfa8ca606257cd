using System.Collections.Generic;
using ALVITIA.Inf.Native;
using ALVITIA.Native.Misc;

namespace ALVITIA.Native.Utilities.Features
{
    /// <summary>
    /// Answers whether each feature is on, from the flags in FeatureSwitchManager. A method IsXEnabled
    /// reads the flag "X_Enabled": the feature is on only when that flag is Enabled, and a flag that
    /// is not loaded gives the default the caller passes (off when it passes none).
    /// </summary>
    public static class FeatureManager
    {
        public static FeatureState GetState(string feature)
        {
            var flags = FeatureSwitchManager.FeatureFlagLookupDict;
            if (feature == null || flags == null || !flags.TryGetValue(new FeatureFlag { Feature = feature }, out var flag))
            {
                return FeatureState.Disabled;
            }

            return flag.GetState();
        }

        /// <summary>
        /// A feature is on only when its flag is Enabled. The default answers for a flag that is
        /// not among the loaded flags.
        /// </summary>
        public static bool IsFeatureEnabled(string feature, bool defaultValue = false)
        {
            var flags = FeatureSwitchManager.FeatureFlagLookupDict;
            if (feature == null || flags == null || !flags.Contains(new FeatureFlag { Feature = feature }))
            {
                return defaultValue;
            }

            return GetState(feature) == FeatureState.Enabled;
        }

        /// <summary>
        /// A flag set on is on; a flag set to experiment is on for users in the given group of the
        /// experiment; otherwise the default.
        /// </summary>
        public static bool IsFeatureEnabled(FeatureFlag featureFlag, ExperimentEvaluator.ExperimentName experimentName, ExperimentEvaluator.ExperimentGroup experimentGroup, bool defaultValue = false)
        {
            var state = GetState(featureFlag?.Feature);
            if (state == FeatureState.Experiment)
            {
                return ExperimentEvaluator.CheckExperiment(experimentName, experimentGroup);
            }

            return featureFlag?.Feature != null && FeatureSwitchManager.FeatureFlagLookupDict?.Contains(new FeatureFlag { Feature = featureFlag.Feature }) == true
                ? state == FeatureState.Enabled
                : defaultValue;
        }

        public static bool AreHomePageFallbacksEnabled() => IsFeatureEnabled("HomePageFallbacks_Enabled");
        public static bool IsAllSportsFeaturedPlayersEnabled() => IsFeatureEnabled("AllSportsFeaturedPlayers_Enabled");
        public static bool IsBetSlipRequestOrderingEnabled() => IsFeatureEnabled("BetSlipRequestOrdering_Enabled");
        public static bool IsCasinoODRIgnoreMediaAssetS3Enabled() => IsFeatureEnabled("CasinoODRIgnoreMediaAssetS3_Enabled");
        public static bool IsCasinoSwiftLocalWebServerEnabled() => IsFeatureEnabled("CasinoSwiftLocalWebServer_Enabled");
        public static bool IsPlayerNavigationStaticRowsEnabled() => IsFeatureEnabled("PlayerNavigationStaticRows_Enabled");
        /// <summary>
        /// Seconds the cash out confirmation waits after a new offer. Flags carry no values, so this is the app's setting.
        /// </summary>
        public static int ConfirmCashOutNewOfferTimerInSeconds() => 5;
        /// <summary>
        /// Seconds the cash out confirmation is shown. Flags carry no values, so this is the app's setting.
        /// </summary>
        public static int ConfirmCashOutTimerInSeconds() => 5;
        public static bool DKJP_EventBridgeLoggingEnabled() => IsFeatureEnabled("DKJP_EventBridgeLogging_Enabled");
        public static bool DKJP_PotStateChangedQueueEnabled() => IsFeatureEnabled("DKJP_PotStateChangedQueue_Enabled");
        public static bool DKJP_StartFeedWithJackpotId() => IsFeatureEnabled("DKJP_StartFeedWithJackpotId_Enabled");
        public static bool DKJP_StopFeedOnGameLaunchEnabled() => IsFeatureEnabled("DKJP_StopFeedOnGameLaunch_Enabled");
        /// <summary>
        /// Rows of a bet split: 1 moneyline, 2 spread, 3 total, in this order. Flags carry no values, so this is the app's setting.
        /// </summary>
        public static IEnumerable<int> GetBetSplitConfiguration() => new[] { 1, 2, 3 };
        /// <summary>
        /// Shortest gap between two bet calculations, in milliseconds. Flags carry no values, so this is the app's setting.
        /// </summary>
        public static int GetCalculateBetsRateLimitMs() => 500;
        /// <summary>
        /// Fewest bets a merchandising widget shows a count for. Flags carry no values, so this is the app's setting.
        /// </summary>
        public static int GetMerchandisingWidgetMinBetCount() => 1;
        /// <summary>
        /// Most home page widget requests sent in one call. Flags carry no values, so this is the app's setting.
        /// </summary>
        public static int GetNumHomePageWidgetsPerCall() => 3;
        /// <summary>
        /// Most players a player navigation list asks for. Flags carry no values, so this is the app's setting.
        /// </summary>
        public static int GetPlayerNavigationMaxPlayers() => 50;
        /// <summary>
        /// Most news items asked for per player. Flags carry no values, so this is the app's setting.
        /// </summary>
        public static int GetPlayerNewsLimit() => 10;
        public static bool IsAllSportsLogosEnabled() => IsFeatureEnabled("AllSportsLogos_Enabled");
        public static bool IsAllSportsViewAllInList() => IsFeatureEnabled("AllSportsViewAllInList_Enabled");
        public static bool IsAppUngated() => IsFeatureEnabled("AppUngated_Enabled");
        public static bool IsAutomaticRatingPopEnabled() => IsFeatureEnabled("AutomaticRatingPop_Enabled");
        public static bool IsBaseWebViewCleanupOnCloseEnabled() => IsFeatureEnabled("BaseWebViewCleanupOnClose_Enabled");
        public static bool IsBetSlipM1Enabled() => IsFeatureEnabled("BetSlipM1_Enabled");
        public static bool IsBetSlipMyRewardsEnabled() => IsFeatureEnabled("BetSlipMyRewards_Enabled");
        public static bool IsBetSlipRAFOffersEnabled() => IsFeatureEnabled("BetSlipRAFOffers_Enabled");
        public static bool IsBetSlipRewardToggles1Enabled() => IsFeatureEnabled("BetSlipRewardToggles1_Enabled");
        public static bool IsBetSlipRewardToggles3Enabled() => IsFeatureEnabled("BetSlipRewardToggles3_Enabled");
        public static bool IsBetSlipRewardTogglesEnabled() => IsFeatureEnabled("BetSlipRewardToggles_Enabled");
        public static bool IsBetSlipSSEInitialDataTrueEnabled() => IsFeatureEnabled("BetSlipSSEInitialDataTrue_Enabled");
        public static bool IsBetSlipSuggestionsEnabled() => IsFeatureEnabled("BetSlipSuggestions_Enabled");
        public static bool IsBetslipSDAPIEnabled() => IsFeatureEnabled("BetslipSDAPI_Enabled");
        public static bool IsBinaryMetaDataOnPlaceBetRequestEnabled() => IsFeatureEnabled("BinaryMetaDataOnPlaceBetRequest_Enabled");
        public static bool IsCalculateBetsRateLimitEnabled() => IsFeatureEnabled("CalculateBetsRateLimit_Enabled");
        public static bool IsCasinoAppEnabledProductConfigOverride() => IsFeatureEnabled("CasinoAppEnabledProductConfigOverride_Enabled");
        public static bool IsCasinoBonusEnabled() => IsFeatureEnabled("CasinoBonus_Enabled");
        public static bool IsCasinoDebugEnabled() => IsFeatureEnabled("CasinoDebug_Enabled");
        public static bool IsCasinoEmbedV2Enabled() => IsFeatureEnabled("CasinoEmbedV2_Enabled");
        public static bool IsCasinoEnabled() => IsFeatureEnabled("Casino_Enabled");
        public static bool IsCasinoHWSEnabled() => IsFeatureEnabled("CasinoHWS_Enabled");
        public static bool IsCasinoInBottomNavEnabled() => IsFeatureEnabled("CasinoInBottomNav_Enabled");
        public static bool IsCasinoInBottomNavFourth() => IsFeatureEnabled("CasinoInBottomNavFourth_Enabled");
        public static bool IsCasinoInBottomNavSecond() => IsFeatureEnabled("CasinoInBottomNavSecond_Enabled");
        public static bool IsCasinoJackpotUxPerfUpdatesEnabled() => IsFeatureEnabled("CasinoJackpotUxPerfUpdates_Enabled");
        public static bool IsCasinoJackpotsEnabled() => IsFeatureEnabled("CasinoJackpots_Enabled");
        public static bool IsCasinoLeaderboardsEnabled() => IsFeatureEnabled("CasinoLeaderboards_Enabled");
        public static bool IsCasinoLobbyMigrationEnabled() => IsFeatureEnabled("CasinoLobbyMigration_Enabled");
        public static bool IsCasinoNewGameLaunchFreeCreditsEnabled() => IsFeatureEnabled("CasinoNewGameLaunchFreeCredits_Enabled");
        public static bool IsCasinoODRKibanaLogsEnabled() => IsFeatureEnabled("CasinoODRKibanaLogs_Enabled");
        public static bool IsCasinoODRPortSwitchEnabled() => IsFeatureEnabled("CasinoODRPortSwitch_Enabled");
        public static bool IsCasinoODRResourcesReuseEnabled() => IsFeatureEnabled("CasinoODRResourcesReuse_Enabled");
        public static bool IsCasinoPCJPGameInfoModalEnabled() => IsFeatureEnabled("CasinoPCJPGameInfoModal_Enabled");
        public static bool IsCasinoPPWDailyRewardsCardEnabled() => IsFeatureEnabled("CasinoPPWDailyRewardsCard_Enabled");
        public static bool IsCasinoPPWGCCCardEnabled() => IsFeatureEnabled("CasinoPPWGCCCard_Enabled");
        public static bool IsCasinoPersonalizedSuggestedGamesMobileEnabled() => IsFeatureEnabled("CasinoPersonalizedSuggestedGamesMobile_Enabled");
        public static bool IsCasinoPlayerContributionJackpotsEnabled() => IsFeatureEnabled("CasinoPlayerContributionJackpots_Enabled");
        public static bool IsCasinoRecentlyPlayedGamesEnabled() => IsFeatureEnabled("CasinoRecentlyPlayedGames_Enabled");
        public static bool IsCasinoRecentlyPlayedGamesSectionEnabled() => IsFeatureEnabled("CasinoRecentlyPlayedGamesSection_Enabled");
        public static bool IsCasinoRuleSearchEnabled() => IsFeatureEnabled("CasinoRuleSearch_Enabled");
        public static bool IsCasinoStandaloneNativeEmbedFilteringEnabled() => IsFeatureEnabled("CasinoStandaloneNativeEmbedFiltering_Enabled");
        public static bool IsCasinoStandaloneODRGamesEnabled() => IsFeatureEnabled("CasinoStandaloneODRGames_Enabled");
        public static bool IsCollegeConferenceNavigationEnabled() => IsFeatureEnabled("CollegeConferenceNavigation_Enabled");
        public static bool IsColorUpdateEnabled(bool defaultValue = false) => IsFeatureEnabled("ColorUpdate_Enabled", defaultValue);
        public static bool IsComponent330Enabled() => IsFeatureEnabled("Component330_Enabled");
        public static bool IsContentCardImagesEnabled() => IsFeatureEnabled("ContentCardImages_Enabled");
        public static bool IsDelayedCashOutFallbackEnabled() => IsFeatureEnabled("DelayedCashOutFallback_Enabled");
        public static bool IsDynastyRewardsEnabled() => IsFeatureEnabled("DynastyRewards_Enabled");
        public static bool IsEarlyWinEnabled() => IsFeatureEnabled("EarlyWin_Enabled");
        public static bool IsEventPageBettingSplitsEnabled() => IsFeatureEnabled("EventPageBettingSplits_Enabled");
        public static bool IsEventPageCompactGameTrackerEnabled() => IsFeatureEnabled("EventPageCompactGameTracker_Enabled");
        public static bool IsEventPageLivePlayerStickedEnabled() => IsFeatureEnabled("EventPageLivePlayerSticked_Enabled");
        public static bool IsEventPageMerchandisingWidgetEnabled() => IsFeatureEnabled("EventPageMerchandisingWidget_Enabled");
        public static bool IsEventPageWidgetsEnabled() => IsFeatureEnabled("EventPageWidgets_Enabled");
        public static bool IsEventSpaceMerchandisingWidgetEnabled() => IsFeatureEnabled("EventSpaceMerchandisingWidget_Enabled");
        public static bool IsEventSpaceWidgetsEnabled() => IsFeatureEnabled("EventSpaceWidgets_Enabled");
        public static bool IsFPSDKQuickDepositEnabled() => IsFeatureEnabled("FPSDKQuickDeposit_Enabled");
        public static bool IsFeatureBubblesEnabled() => IsFeatureEnabled("FeatureBubbles_Enabled");
        public static bool IsFeatureEnabled() => IsFeatureEnabled("Feature_Enabled");
        public static bool IsFeatureSetToExperiment(FeatureFlag featureFlag) => GetState(featureFlag?.Feature) == FeatureState.Experiment;
        public static bool IsFlashBetRewardsEnabled() => IsFeatureEnabled("FlashBetRewards_Enabled");
        public static bool IsFreeCreditsV2Enabled() => IsFeatureEnabled("FreeCreditsV2_Enabled");
        public static bool IsGamingRemoveMyRewardsTabEnabled() => IsFeatureEnabled("GamingRemoveMyRewardsTab_Enabled");
        public static bool IsGoToCasinoFromSliderGameEnabled() => IsFeatureEnabled("GoToCasinoFromSliderGame_Enabled");
        public static bool IsHittingIMGFromNative() => IsFeatureEnabled("HittingIMGFromNative_Enabled");
        public static bool IsHomePageFeaturedPlayersAboveGameLinesEnabled() => IsFeatureEnabled("HomePageFeaturedPlayersAboveGameLines_Enabled");
        public static bool IsHomePageFeaturedPlayersEnabled(bool defaultValue = false) => IsFeatureEnabled("HomePageFeaturedPlayers_Enabled", defaultValue);
        public static bool IsHomePageMerchandisingWidgetEnabled() => IsFeatureEnabled("HomePageMerchandisingWidget_Enabled");
        public static bool IsHomePageOpsMode() => IsFeatureEnabled("HomePageOpsMode_Enabled");
        public static bool IsHomePageWidgetsEnabled() => IsFeatureEnabled("HomePageWidgets_Enabled");
        public static bool IsIMGGolfWidgetLeaguePageEnabled() => IsFeatureEnabled("IMGGolfWidgetLeaguePage_Enabled");
        public static bool IsInHouseSameGameParlayEnabled() => IsFeatureEnabled("InHouseSameGameParlay_Enabled");
        public static bool IsInstantTennisEnabled() => IsFeatureEnabled("InstantTennis_Enabled");
        public static bool IsLazyConnectingPusherClientEnabled() => IsFeatureEnabled("LazyConnectingPusherClient_Enabled");
        public static bool IsLeagueMerchandisingWidgetEnabled() => IsFeatureEnabled("LeagueMerchandisingWidget_Enabled");
        /// <summary>
        /// With a display group, that sport's own flag ("LeaguePageSearch_5312_Enabled") decides.
        /// </summary>
        public static bool IsLeaguePageSearchEnabled(string displayGroupId = null) => IsFeatureEnabled(displayGroupId == null ? "LeaguePageSearch_Enabled" : $"LeaguePageSearch_{displayGroupId}_Enabled");
        public static bool IsLeaguePageWidgetsEnabled() => IsFeatureEnabled("LeaguePageWidgets_Enabled");
        public static bool IsLegTrackingEnabled() => IsFeatureEnabled("LegTracking_Enabled");
        public static bool IsLightModeEnabled() => IsFeatureEnabled("LightMode_Enabled");
        public static bool IsLiveInGameWebSocketExperienceEnabled() => IsFeatureEnabled("LiveInGameWebSocketExperience_Enabled");
        public static bool IsLivePrePacksEnabled() => IsFeatureEnabled("LivePrePacks_Enabled");
        public static bool IsMainPageViewModelLoadMovedToBgThreadEnabled() => IsFeatureEnabled("MainPageViewModelLoadMovedToBgThread_Enabled");
        public static bool IsMerchandisingWidgetDSOrderEnabled() => IsFeatureEnabled("MerchandisingWidgetDSOrder_Enabled");
        public static bool IsMigrationInGamePageEnabled() => IsFeatureEnabled("MigrationInGamePage_Enabled");
        public static bool IsMiriLorTracerEnabled() => IsFeatureEnabled("MiriLorTracer_Enabled");
        public static bool IsMoreBetsEnabled() => IsFeatureEnabled("MoreBets_Enabled");
        public static bool IsMoveTheLine_Enabled() => IsFeatureEnabled("MoveTheLine_Enabled");
        public static bool IsMyBetsSocialIntegrationEnabled() => IsFeatureEnabled("MyBetsSocialIntegration_Enabled");
        public static bool IsNFLScoreboardV2Enabled() => IsFeatureEnabled("NFLScoreboardV2_Enabled");
        public static bool IsNativeLoggingEnabled() => IsFeatureEnabled("NativeLogging_Enabled");
        public static bool IsNewBetPlacementMessagingEnabled() => IsFeatureEnabled("NewBetPlacementMessaging_Enabled");
        public static bool IsNewComponentUpdateMessageEnabled() => IsFeatureEnabled("NewComponentUpdateMessage_Enabled");
        public static bool IsNewOfferCashoutEnabled() => IsFeatureEnabled("NewOfferCashout_Enabled");
        public static bool IsNewOfferPusherEnabled() => IsFeatureEnabled("NewOfferPusher_Enabled");
        public static bool IsNewOffersChannelEnabled() => IsFeatureEnabled("NewOffersChannel_Enabled");
        public static bool IsNewOnResumeRefreshEnabled() => IsFeatureEnabled("NewOnResumeRefresh_Enabled");
        public static bool IsNewOnboardingFlowEnabled() => IsFeatureEnabled("NewOnboardingFlow_Enabled");
        public static bool IsNewOptInFlowEnabled() => IsFeatureEnabled("NewOptInFlow_Enabled");
        public static bool IsODRDownloadingPercentageEnabled() => IsFeatureEnabled("ODRDownloadingPercentage_Enabled");
        public static bool IsObnoLiaChannelChangerEnabled() => IsFeatureEnabled("ObnoLiaChannelChanger_Enabled");
        public static bool IsObnoLiaHeaderEnabled() => IsFeatureEnabled("ObnoLiaHeader_Enabled");
        public static bool IsOutcomesWithLinesReplacing() => IsFeatureEnabled("OutcomesWithLinesReplacing_Enabled");
        public static bool IsOverrideQuickBetSettingEnabled() => IsFeatureEnabled("OverrideQuickBetSetting_Enabled");
        public static bool IsPageLoadTimeTracking_Enabled() => IsFeatureEnabled("PageLoadTimeTracking_Enabled");
        public static bool IsParallelRafOffersRequestEnabled() => IsFeatureEnabled("ParallelRafOffersRequest_Enabled");
        public static bool IsPlayStoreOverrideEnabled() => IsFeatureEnabled("PlayStoreOverride_Enabled");
        public static bool IsPlayerImagesEnabled() => IsFeatureEnabled("PlayerImages_Enabled");
        public static bool IsPlayerNavigationAllPlayersEnabled() => IsFeatureEnabled("PlayerNavigationAllPlayers_Enabled");
        public static bool IsPlayerNavigationEnabled() => IsFeatureEnabled("PlayerNavigation_Enabled");
        public static bool IsPlayspanReuseEnabled() => IsFeatureEnabled("PlayspanReuse_Enabled");
        public static bool IsPokerDebugEnabled() => IsFeatureEnabled("PokerDebug_Enabled");
        public static bool IsPokerEnabled() => IsFeatureEnabled("Poker_Enabled");
        public static bool IsPokerLobbyExternalRedirectBlockingEnabled() => IsFeatureEnabled("PokerLobbyExternalRedirectBlocking_Enabled");
        public static bool IsPokerLobbyLocalLoadEnabled() => IsFeatureEnabled("PokerLobbyLocalLoad_Enabled");
        public static bool IsPokerLocalLoadEnabled() => IsFeatureEnabled("PokerLocalLoad_Enabled");
        public static bool IsPoolsEnabled() => IsFeatureEnabled("Pools_Enabled");
        public static bool IsPoolsLobbyPusherEnabled() => IsFeatureEnabled("PoolsLobbyPusher_Enabled");
        public static bool IsPoolsOnboardingEnabled() => IsFeatureEnabled("PoolsOnboarding_Enabled");
        public static bool IsPossessionAnimationEnabled() => IsFeatureEnabled("PossessionAnimation_Enabled");
        public static bool IsPrematchToLiveTransitionEnabled() => IsFeatureEnabled("PrematchToLiveTransition_Enabled");
        public static bool IsPrivatePoolsEnabled() => IsFeatureEnabled("PrivatePools_Enabled");
        public static bool IsProgressiveParlayEnabled() => IsFeatureEnabled("ProgressiveParlay_Enabled");
        public static bool IsProgressiveParlayQuickLinkEnabled() => IsFeatureEnabled("ProgressiveParlayQuickLink_Enabled");
        public static bool IsPusherDebugEnabled() => IsFeatureEnabled("PusherDebug_Enabled");
        public static bool IsQuickBetEnabled(bool defaultValue = false) => IsFeatureEnabled("QuickBet_Enabled", defaultValue);
        public static bool IsQuickLinkIconsEnabled() => IsFeatureEnabled("QuickLinkIcons_Enabled");
        public static bool IsQuickParlaySpaceEnabled() => IsFeatureEnabled("QuickParlaySpace_Enabled");
        public static bool IsQuickParlayTrendingEnabled() => IsFeatureEnabled("QuickParlayTrending_Enabled");
        public static bool IsRealTimeUpdatesSystemEventPageEnabled() => IsFeatureEnabled("RealTimeUpdatesSystemEventPage_Enabled");
        public static bool IsRealTimeUpdatesSystemHomePageEnabled() => IsFeatureEnabled("RealTimeUpdatesSystemHomePage_Enabled");
        public static bool IsRealTimeUpdatesSystemQuickParlayPageEnabled() => IsFeatureEnabled("RealTimeUpdatesSystemQuickParlayPage_Enabled");
        public static bool IsSBNotificationsEnabled(bool defaultValue = false) => IsFeatureEnabled("SBNotifications_Enabled", defaultValue);
        public static bool IsSBProgressiveParlayPayTableEnabled() => IsFeatureEnabled("SBProgressiveParlayPayTable_Enabled");
        public static bool IsSBSmartBetSlipAllMarketsTagEnabled() => IsFeatureEnabled("SBSmartBetSlipAllMarketsTag_Enabled");
        public static bool IsSBSmartBetSlipCalculateBetsSendAllEnabled() => IsFeatureEnabled("SBSmartBetSlipCalculateBetsSendAll_Enabled");
        public static bool IsSBSmartBetSlipEnabled() => IsFeatureEnabled("SBSmartBetSlip_Enabled");
        public static bool IsSBSmartBetSlipOrderOfItemsEnabled() => IsFeatureEnabled("SBSmartBetSlipOrderOfItems_Enabled");
        public static bool IsSBSmartBetslipQuickBetExperimentMinimizedBetslipGroup() => IsFeatureEnabled("SBSmartBetslipQuickBetExperimentMinimizedBetslipGroup_Enabled");
        public static bool IsSB_HomePageQuickLinks_Enabled() => IsFeatureEnabled("SB_HomePageQuickLinks_Enabled");
        public static bool IsSB_SGPx_Upsell_Enabled() => IsFeatureEnabled("SB_SGPx_Upsell_Enabled");
        public static bool IsSB_SameGameParlayToggleEnabled() => IsFeatureEnabled("SB_SameGameParlayToggle_Enabled");
        public static bool IsSB_SgpDynamicOdds_Enabled() => IsFeatureEnabled("SB_SgpDynamicOdds_Enabled");
        public static bool IsSameGameParlayEnabled() => IsFeatureEnabled("SameGameParlay_Enabled");
        public static bool IsSameGameParlayInHousePrePackBetSlipReplacement_Enabled() => IsFeatureEnabled("SameGameParlayInHousePrePackBetSlipReplacement_Enabled");
        public static bool IsSameGameParlayInHousePrePackTabReplacement_Enabled() => IsFeatureEnabled("SameGameParlayInHousePrePackTabReplacement_Enabled");
        public static bool IsSameGameParlayPrePacksEnabled() => IsFeatureEnabled("SameGameParlayPrePacks_Enabled");
        public static bool IsSbFavoritesHomePageAboveOffersEnabled() => IsFeatureEnabled("SbFavoritesHomePageAboveOffers_Enabled");
        public static bool IsSbFavoritesHomePageAboveQuickLinksEnabled() => IsFeatureEnabled("SbFavoritesHomePageAboveQuickLinks_Enabled");
        public static bool IsSearchPageV2Enabled() => IsFeatureEnabled("SearchPageV2_Enabled");
        public static bool IsSgpCombinabilityMatrixEnabled() => IsFeatureEnabled("SgpCombinabilityMatrix_Enabled");
        public static bool IsShowImageCardsOnPromoPageEnabled() => IsFeatureEnabled("ShowImageCardsOnPromoPage_Enabled");
        public static bool IsSingleLineParlayPrePackEnabled() => IsFeatureEnabled("SingleLineParlayPrePack_Enabled");
        public static bool IsSliderCasinoGameEnabled() => IsFeatureEnabled("SliderCasinoGame_Enabled");
        public static bool IsSliderV2CasinoGameEnabled() => IsFeatureEnabled("SliderV2CasinoGame_Enabled");
        public static bool IsSlowNetworkPopEnabled() => IsFeatureEnabled("SlowNetworkPop_Enabled");
        public static bool IsSocialBetsharingEnabled() => IsFeatureEnabled("SocialBetsharing_Enabled");
        public static bool IsSocialDeeplinkToMybetsEnabled() => IsFeatureEnabled("SocialDeeplinkToMybets_Enabled");
        public static bool IsSocialHomePageEnabled() => IsFeatureEnabled("SocialHomePage_Enabled");
        public static bool IsSocialLiveExperienceEnabled() => IsFeatureEnabled("SocialLiveExperience_Enabled");
        public static bool IsSocialLoadingSpinnerTimeoutEnabled() => IsFeatureEnabled("SocialLoadingSpinnerTimeout_Enabled");
        public static bool IsSocial_Optimization_Enabled() => IsFeatureEnabled("Social_Optimization_Enabled");
        public static bool IsSocial_Served_By_Sportsbook_Enabled() => IsFeatureEnabled("Social_Served_By_Sportsbook_Enabled");
        public static bool IsSpecialEventTakeoverSpaceEnabled(bool defaultValue = false) => IsFeatureEnabled("SpecialEventTakeoverSpace_Enabled", defaultValue);
        public static bool IsSportscastMarketsUsingSportsDataUpdatesEnabled() => IsFeatureEnabled("SportscastMarketsUsingSportsDataUpdates_Enabled");
        public static bool IsSseClientV2Enabled() => IsFeatureEnabled("SseClientV2_Enabled");
        public static bool IsSseOperationsForCashoutEnabled() => IsFeatureEnabled("SseOperationsForCashout_Enabled");
        /// <summary>
        /// With a zone, the zone's own flag ("StraplinePromotion_Homepage_Enabled") decides.
        /// </summary>
        public static bool IsStraplinePromotionEnabled(StraplineZoneEnum? zone = null) => IsFeatureEnabled(zone == null ? "StraplinePromotion_Enabled" : $"StraplinePromotion_{zone}_Enabled");
        public static bool IsStreamingEnabled(bool defaultValue = false) => IsFeatureEnabled("Streaming_Enabled", defaultValue);
        public static bool IsTabCoordinationEventPageEnabled() => IsFeatureEnabled("TabCoordinationEventPage_Enabled");
        public static bool IsTeamPagesEnabled() => IsFeatureEnabled("TeamPages_Enabled");
        public static bool IsTeamPagesNewsTabEnabled() => IsFeatureEnabled("TeamPagesNewsTab_Enabled");
        public static bool IsTeamPagesRosterTabEnabled() => IsFeatureEnabled("TeamPagesRosterTab_Enabled");
        public static bool IsTeamPagesStatsTabEnabled() => IsFeatureEnabled("TeamPagesStatsTab_Enabled");
        public static bool IsTestStreamEnabled() => IsFeatureEnabled("TestStream_Enabled");
        public static bool IsTwoButtonPromotionEnabled(bool defaultValue = false) => IsFeatureEnabled("TwoButtonPromotion_Enabled", defaultValue);
        public static bool IsUniversalPromoPageEnabled() => IsFeatureEnabled("UniversalPromoPage_Enabled");
        public static bool IsUpdateSideloadFromPlaystoreEnabled() => IsFeatureEnabled("UpdateSideloadFromPlaystore_Enabled");
        public static bool IsUserProfileRetryEnabled() => IsFeatureEnabled("UserProfileRetry_Enabled");
        public static bool IsXitEventPageBettingSplitsEnabled() => IsFeatureEnabled("XitEventPageBettingSplits_Enabled");
        public static bool IsXitGameInfoModalEnabled() => IsFeatureEnabled("XitGameInfoModal_Enabled");
        public static bool IsXitMyBetsEnabled() => IsFeatureEnabled("XitMyBets_Enabled");
        /// <summary>
        /// Most follow-up checks made while a live bet is delayed. Flags carry no values, so this is the app's setting.
        /// </summary>
        public static int MaxNumberOfFollowUpChecksForLiveDelay() => 2;
        public static bool ShouldUsePokerHardcodedPreProdMediaAssetUrl() => IsFeatureEnabled("UsePokerHardcodedPreProdMediaAssetUrl_Enabled");
    }
}
