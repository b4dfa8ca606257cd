using ALVITIA.Betting.Api.SameGameParlay;
using ALVITIA.Betting.ViewModels;
using ALVITIA.Betting.ViewModels.BetSlip.ProgressiveParlay;
using System;
using System.Collections.Generic;

namespace ALVITIA.Betting.Models
{
    /// <summary>
    /// This interface is for bet slip selections separation responsibility.
    /// Provides updated selections (singles, SGPs, PPs) for BetSlip
    /// </summary>
    public interface IBetSlipSelectionsService
    {
        /// <summary>
        /// Remove all closed and suspended picks from Single or SGP ViewModel
        /// </summary>
        void RemoveAllClosedAndSuspendedPicks();

        /// <summary>
        /// This returns whether the new same game parlay was accepted. Pass
        /// oldOutcomeModelToBeReplaced to swap out an existing one. With shouldRecallCalculateBets
        /// set to false, the bets are not recalculated, so the caller must trigger that itself.
        /// sameGameParlayWebViewCallback may be null.
        /// </summary>
        bool ProposeAdditionNewSGP(BaseSelectedOutcomeModel sgpOutcomeModel, bool isFromEventPageQuickSgp = false, bool shouldRecallCalculateBets = true, Action sameGameParlayWebViewCallback = null, BaseSelectedOutcomeModel oldOutcomeModelToBeReplaced = null);

        /// <summary>
        /// Retrieve the SGP and propose the removal of the SGP to the Action Required scenario.
        /// The Selection will be removed from our model only after positive feedback.
        /// You must push on betslip to execute the content is match with ActionRequired
        /// </summary>
        /// <remarks>
        /// This method does not deal with removing from the persons of the betslip.
        /// </remarks>
        /// <param name="selectedOutcomeModel"></param>
        void ProposeSgpRemovalAsync(BaseSelectedOutcomeModel selectedOutcomeModel);

        /// <summary>
        /// When user decides to continue the SGP, prepare the SGP for remaining in bet slip.
        /// Never reset an SGP after it is created. Reset should only 
        /// set a bet back to an untouched state after a bet is placed or after an odds 
        /// change that is automatically accepted either from price behavior or price change webview 
        /// settings.
        /// </summary>
        void SwapSgpsFromPrePackModal(BaseSelectedOutcomeModel newSgp, bool shouldRecallCalculateBets = true);

        /// <summary>
        /// This is a read-only view of the current selections. Change them only through this
        /// service's methods.
        /// </summary>
        IReadOnlyCollection<BaseSelectedOutcomeModel> ReadOnlySelectedOutcomes { get; }

        /// <summary>
        /// Basically this is the searchable list of <see cref="SlipSingleBetContainerViewModel"/> specifically for SGP types.
        /// This differentiates between casually selected singles.
        /// </summary>
        IReadOnlyCollection<SlipSingleBetContainerViewModel> ReadonlySgpSingleBetsViewModels { get; }

        /// <summary>
        /// Check this before changing selections, because a placement may be in progress.
        /// </summary>
        bool IsPlacingBet();
    }
}
