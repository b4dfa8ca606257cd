/*
 * Identifies which code path asked for a bet calculation; IWagerApiClient.CalculateBets takes one
 * of these alongside each request. Members are named Class_Method, so a value points straight to
 * the call site that started a recalculation. The call sites cover login changes, slip additions
 * and removals, odds updates, rewards loads, and same-game or progressive parlay changes.
 */
namespace ALVITIA.Betting.Api.Wager
{
    public enum CalculateBetsCaller
    {
        /// <summary>
        /// Values take their ordinals from declaration order, so inserting a member shifts every
        /// later number. Append new callers at the end if ordinals are ever stored or logged.
        /// </summary>
        AuthenticationModule_LoggedInOrOut,
        BetSlipState_AddMultiplePicksAtOnce,
        BetSlipState_AddMultipleProgressiveParlayPicksAtOnce,
        BetSlipState_LoadPreviousSession,
        BetSlipState_OddsDisplayPreferenceChanged,
        BetSlipState_ProposeAdditionNewSGP,
        BetSlipState_ProposeAdditionPrivate,
        BetSlipState_ProposeAdditionPrivateSGP,
        BetSlipState_ProposeRemoval,
        BetSlipState_ProposeRemovalPrivate,
        BetSlipState_ProposeSgpRemovalAsync,
        BetSlipState_ProposeSGPReplacement,
        BetSlipState_RemoveAllClosedPicks,
        BetSlipState_RemoveAllDuplicatePicks,
        BetSlipState_RemoveAllPicks,
        BetSlipState_RemoveAllSuspendedPicks,
        BetSlipState_RemovePickFromSGP,
        BetSlipState_UpdateSelectedOutcomesAfterReplacement,
        BetSlipState_ProposeUpdateProgressiveParlay,
        BetSlipState_ProposeRemoveOutcomeFromProgressiveParlayAsync,
        BetSlipState_ProposeRemoveProgressiveParlayAsync,
        FlashBetDataLoader_CalculateBets,
        FlashBetDataLoader_LoadRewards,
        OutcomesModule_RefreshOutcomesInBetSlip,
        SameGameParlayModel_CalculateOdds,        
        SlipBetViewModel_LoadRewards,
        SlipParlayOddsViewModel_OnOutcomeUpdate,
        SlipSameGameParlayViewModel_RemoveSelectionAsync,
        SlipSameGameParlayViewModel_SelectionUpdatedViaPusher,
        SlipSameGameParlayViewModel_SelectionUpdatedViaSportsDataApi,
        SlipSameGameParlayViewModel_UpdateSgpPicksWithNewState,
        SlipProgressiveParlayViewModel_UpdateProgressiveParlayPicksWithNewState,
        SlipSingleBetContainerViewModel_OnMainOutcomeUpdateForOffer,
        SlipSingleBetContainerViewModel_OnOutcomeUpdate,
        SlipSingleBetContainerViewModel_OnOutcomeUpdateAR,
        // this state is leaked in via the ctor for SameGameParlayModel.
        // there may be other callers to CalculateOdds too.
        SameGameParlayDataProcessingService_BetSlipState_ProposeAdditionNewSGP
    }
}
