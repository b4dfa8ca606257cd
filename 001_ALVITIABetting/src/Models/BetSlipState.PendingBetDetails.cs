/*
 * Refreshes odds for bets waiting on a decision, restores a saved bet slip session, and removes
 * same game parlays from the slip. GetPendingBetDetailsAsync either re-fetches a pending offer or
 * asks the bet slip API to recalculate odds for a single, round robin or parlay container. It
 * collects each recalculated bet with the single it belongs to and applies them all at the end.
 * LoadPreviousSession rebuilds SelectedOutcomes from stored outcome ids, SGPs and a progressive
 * parlay in an order set by feature flags. ProposeSgpRemovalAsync removes an SGP while holding
 * _proposeSemaphore, then closes the slip when no valid outcomes remain.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Xamarin.Forms;
using ALVITIA.Betting.Api.Wager;
using ALVITIA.Betting.Api.Wager.Contracts;
using ALVITIA.Betting.Constants;
using ALVITIA.Betting.Converters;
using ALVITIA.Betting.Misc;
using ALVITIA.Betting.Models.ProgressiveParlay;
using ALVITIA.Betting.Services;
using ALVITIA.Betting.Utilities;
using ALVITIA.Betting.ViewModels;
using ALVITIA.Inf.WebViewIntegration;
using ALVITIA.Native;
using ALVITIA.Native.Extensions;
using ALVITIA.Native.Models.MerchandizingWidget;
using ALVITIA.Native.Utilities;
using Microsoft.AppCenter.Analytics;
using Rg.Plugins.Popup.Events;
using ALVITIA.Native.Models;
using ALVITIA.Native.Utilities.Features;
using ALVITIA.Betting.Api.SameGameParlay;
using Contracts = ALVITIA.Betting.Api.Wager.Contracts;

namespace ALVITIA.Betting.Models
{
    public partial class BetSlipState : ISelectedOutcomesRepository, IBetSlipService, IBetSlipSelectionsService, IBetSlipBetButtonActions
    {
        /// <summary>
        /// Updates odds in place rather than returning them; the container's concrete type picks
        /// which selections go into the recalculation request.
        /// </summary>
        private async Task GetPendingBetDetailsAsync(SlipBetContainerViewModel slipBetContainer, CalculateBetsCaller caller)
        {
            // With a pending offer, the bet is fetched again by its waiting id and the method
            // returns without recalculating any odds.
            if (slipBetContainer.NewOffer != null)
            {
                var refreshedBet = await BettingApp.Instance.BetSlipApiClient.GetBet(slipBetContainer.NewOffer.BetWaitingId, slipBetContainer);

                // A null NegotiationFlow makes the comparison false, so only a flow that is known
                // not to be under review and a Rejected bet go further.
                if (slipBetContainer?.NegotiationFlow?.IsUnderReview == false && refreshedBet.Status == BetStatusModels.Rejected)
                {
                    // ProcessUpdatedPurchase runs only when at least one action-required card
                    // refers to this bet; any null along the chain counts as no match.
                    if (BettingApp.Instance.BetSlipState?.BetSlipBindingContext?.ActionRequired?.ActionRequiredCards?.Any(arc => {
                        // A card matches when its selection id equals any selection id of the
                        // pending bet. An empty id list matches no card.
                        return slipBetContainer?.NewOffer?.PendingBet?.SelectionIds?.Any(selectionId => { return arc.SelectionId == selectionId; }) ?? false;
                    }) ?? false)
                    {
                        slipBetContainer?.NegotiationFlow?.ProcessUpdatedPurchase(refreshedBet);
                    }
                }

                return;
            }

            // These start null; each branch fills only what its request needs, and a null entry is
            // sent as is.
            Contracts.Selection[] selections = null;
            Contracts.Selection[] eventSelections = null;
            Contracts.Selection[] eventSelectionsForm = null;
            // Pairs of recalculated bet and single view model, applied together at the end so
            // every branch shares one update path.
            var singlesToUpdate = new List<Tuple<Contracts.Bet, SlipSingleViewModel>>();

            if (slipBetContainer is SlipSingleBetContainerViewModel slipSingleContainer)
            {
                // Without an outcome id, selections stays null and the request carries only the
                // SGP selections, if any.
                if (slipSingleContainer.GetSlipSingle()?.SelectedOutcomeModel?.OutcomeId != null)
                {
                    selections = new Contracts.Selection[] { new Contracts.Selection
                    {
                        Id = slipSingleContainer.GetSlipSingle().SelectedOutcomeModel.OutcomeId
                    } };
                }
                eventSelections = slipSingleContainer.GetSlipSingle()?.SGPModel?.Selections;

                // Recalculate odds to ensure they are up to date
                var calculatedOffer = await BettingApp.Instance.BetSlipApiClient.RecalculateOdds(new CalculateBetsRequest
                {
                    OddsStyle = OddsConverter.GetEnterpriseDisplayOddsFormat(),
                    Selections = selections,
                    SelectionsForYourBet = eventSelections,
                    SelectionsForProgressiveParlay = eventSelectionsForm
                }, caller);

                // Only the first bet of Single type is used; a null response or no such bet queues
                // nothing.
                var single = calculatedOffer?.Bets
                    ?.FirstOrDefault(bet => bet?.Type == BetTypeModels.Single.EnterpriseKey);

                if (single != null)
                {
                    singlesToUpdate.Add(Tuple.Create(single, slipSingleContainer.GetSlipSingle()));
                }
            }
            else
            {
                Contracts.CalculateBetsResponse roundRobinRecalculation = null;
                var slipRoundRobin = slipBetContainer as SlipRoundRobinBetContainerViewModel;
                if (slipRoundRobin != null)
                {
                    // Round robins send the mapped selections of their enterprise bet instead of
                    // building them from singles.
                    selections = slipRoundRobin.GetSlipRoundRobin().RoundRobinModel.EnterpriseBet.SelectionsMapped;
                    var calculatedOffer = await BettingApp.Instance.BetSlipApiClient.RecalculateOdds(new CalculateBetsRequest
                    {
                        OddsStyle = OddsConverter.GetEnterpriseDisplayOddsFormat(),
                        Selections = selections
                    }, caller);

                    roundRobinRecalculation = calculatedOffer;
                    // The round robin's own result is the bet whose Type equals the model's
                    // EnterpriseBetType.
                    var roundRobinRecalculatedBet = roundRobinRecalculation
                        ?.Bets?.FirstOrDefault(bet => bet?.Type == slipRoundRobin.GetSlipRoundRobin().RoundRobinModel.EnterpriseBetType);

                    if (roundRobinRecalculatedBet != null)
                    {
                        (slipRoundRobin.GetSlipRoundRobin().SlipOdds as SlipParlayOddsViewModel)?
                            .UpdateEnterpriseOdds(roundRobinRecalculatedBet.DisplayOdds, roundRobinRecalculatedBet.TrueOdds);

                        var slipRoundRobinModel = slipRoundRobin.GetSlipRoundRobin().RoundRobinModel;
                        slipRoundRobinModel.EnterpriseBet.DisplayOdds = roundRobinRecalculatedBet.DisplayOdds;
                        slipRoundRobinModel.EnterpriseBet.TrueOdds = roundRobinRecalculatedBet.TrueOdds;
                    }

                    var slipsInRoundRobin = slipRoundRobin.SinglesInRoundRobin;
                    slipsInRoundRobin?.ToList()?.ForEach(single =>
                    {
                        // Any exception while matching one single drops only that single; the rest
                        // of the loop still runs.
                        try
                        {
                            // Keeps every mapped selection id containing the outcome id as a
                            // substring; for outcome "12" and ids "12" and "312" this yields
                            // "12,312", which must equal a bet's OutcomeIds exactly to match.
                            var roundRobinSingleOutcomes = string.Join(",", slipRoundRobin.GetSlipRoundRobin().RoundRobinModel.EnterpriseBet.SelectionsMapped
                                .Where(selection => selection.Id.Contains(single.SlipSingle.SelectedOutcomeModel.OutcomeId)).Select(selection => selection.Id));
                            var matchingBetFromRoundRobin = roundRobinRecalculation?.Bets.FirstOrDefault(bet => bet.OutcomeIds == roundRobinSingleOutcomes);

                            if (matchingBetFromRoundRobin != null)
                            {
                                singlesToUpdate.Add(Tuple.Create(matchingBetFromRoundRobin, single.SlipSingle));
                            }
                        }
                        catch (Exception)
                        {
                            // Exception on matching outcome in the single so skip it to avoid crash
                        }
                    });
                }
                else
                {
                    var slipParlayContainer = slipBetContainer as SlipParlayBetContainerViewModel;

                    // A null container or one with teasers selected skips recalculation, leaving
                    // singlesToUpdate empty.
                    if (slipParlayContainer?.AreTeasersSelected == false)
                    {
                        // Set up the selections from slip singles in the slip parlay
                        selections = slipParlayContainer.SinglesInParlay?.Select((single) => new Contracts.Selection
                        {
                            Id = single.SlipSingle.SelectedOutcomeModel.OutcomeId
                        }).ToArray();

                        // Recalculate odds to ensure they are up to date
                        var calculatedOffer = await BettingApp.Instance.BetSlipApiClient.RecalculateOdds(new CalculateBetsRequest
                        {
                            OddsStyle = OddsConverter.GetEnterpriseDisplayOddsFormat(),
                            Selections = selections
                        }, caller);

                        var parlayRecalculation = calculatedOffer;
                        // The parlay result is found by the container's bet type, separate from
                        // the per-leg bets below.
                        var parlayRecalculatedBet = parlayRecalculation?.Bets?.FirstOrDefault(bet => bet?.Type == slipParlayContainer.BetType.Type);

                        // Update the odds in the slip parlay
                        if (parlayRecalculatedBet != null)
                        {
                            (slipParlayContainer.SlipParlayViewModel.SlipOdds as SlipParlayOddsViewModel)?
                                .UpdateEnterpriseOdds(parlayRecalculatedBet.DisplayOdds, parlayRecalculatedBet.TrueOdds);
                        }

                        var slipsInParlay = slipParlayContainer.SinglesInParlay;

                        slipsInParlay?.ToList()?.ForEach(single =>
                        {
                            // Each leg's own bet is the one whose OutcomeIds equals that single
                            // outcome id exactly.
                            var matchingBetFromParlayResponse = parlayRecalculation?.Bets.FirstOrDefault(bet => bet.OutcomeIds == single.SlipSingle.SelectedOutcomeModel.OutcomeId);

                            if (matchingBetFromParlayResponse != null)
                            {
                                singlesToUpdate.Add(Tuple.Create(matchingBetFromParlayResponse, single.SlipSingle));
                            }
                        });
                    }
                }
            }
            // Each queued bet is applied to its single with false; an empty list changes nothing.
            singlesToUpdate.ForEach(t => t.Item2.UpdateOddsFromEnterpriseOdds(t.Item1, false));
        }

        /// <summary>
        /// All three stores are read before any change, so an empty session leaves SelectedOutcomes
        /// untouched.
        /// </summary>
        public async Task LoadPreviousSession()
        {
            var outcomeIds = await _outcomesModule.GetOutcomesFromLastSession(AppStorageSettingKey.BetSlipOutcomeIds);
            var sgps = await LoadPreviousSGPs();
            var progressiveParlay = await _outcomesModule.GetProgressiveParlayOutcomesFromLastSession();

            // With nothing saved, only closed and suspended picks are pruned from the current
            // slip.
            if (!outcomeIds.Any() && !sgps.Any() && progressiveParlay == null)
            {
                RemoveAllClosedAndSuspendedPicks();
                return;
            }

            // Cleared before adding so restored items do not sit beside existing ones.
            SelectedOutcomes.Clear();

            if (FeatureManager.IsProgressiveParlayEnabled())
            {
                // A null parlay makes both lifted comparisons false; a parlay outside the minimum
                // to maximum range is dropped, not trimmed.
                if (progressiveParlay?.SelectedOutcomeModels.Count >= ProgressiveParlayConstants.MINIMUM_PROGRESSIVE_PARLAY_OUTCOMES &&
                    progressiveParlay?.SelectedOutcomeModels.Count <= ProgressiveParlayConstants.MAXIMUM_PROGRESSIVE_PARLAY_OUTCOMES)
                {
                    SelectedOutcomes.Add(progressiveParlay);
                }
            }

            // The flag decides whether SGPs come before plain outcomes or after them.
            if (FeatureManager.IsSBSmartBetSlipOrderOfItemsEnabled())
            {
                if (sgps.Any())
                    SelectedOutcomes.AddRange(sgps);
                if (outcomeIds.Any())
                    SelectedOutcomes.AddRange(outcomeIds);
            }
            else
            {
                if (outcomeIds.Any())
                    SelectedOutcomes.AddRange(outcomeIds);
                if (sgps.Any())
                    SelectedOutcomes.AddRange(sgps);
            }

            // Blurbs update without being awaited, so UpdateSelectedOutcomes may run before it
            // finishes; its exceptions go to DKHandleExceptionDefault.
            UpdateBlurbsAsync(SelectedOutcomes).DKHandleExceptionDefault();
            UpdateSelectedOutcomes(CalculateBetsCaller.BetSlipState_LoadPreviousSession, true, RemoveAllPicksStrategy.FromClearAllButton);
        }

        /// <summary>
        /// Being async void, callers cannot await it; exceptions in the guarded block are only
        /// written to the console.
        /// </summary>
        public async void ProposeSgpRemovalAsync(BaseSelectedOutcomeModel model)
        {
            // The semaphore is released in finally, so a failing step cannot leave it held.
            await _proposeSemaphore.WaitAsync();
            try
            {
                // Pending open and validate work is cancelled before the selections change under
                // it.
                CancelOpenBetSlip();
                CancelValidate();

                if(FeatureManager.IsSBSmartBetSlipEnabled())
                {
                    // With the smart bet slip, every pick duplicating this SGP's event id and
                    // selection ids is removed instead of just the model.
                    await RemoveAllDuplicatePicks(model.SGPModel?.EventId, model.SGPModel?.Selections.
                        Select(selection => selection.Id).ToList());
                }
                else
                {
                    // Without the smart bet slip, the SGP is removed by its model and outcomes are
                    // recalculated afterwards.
                    RemoveSGPByOutcomeModel(model);
                    UpdateOutcomesOnSgpChange(CalculateBetsCaller.BetSlipState_ProposeSgpRemovalAsync, true);
                }

                // The cache entry is dropped on both paths so the removed SGP is not served again.
                _sameGameParlayDataProcessingService?.TryRemoveFromCache(model.SGPModel);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
            }
            finally
            {
                _proposeSemaphore.Release();
            }

            // Checked after the semaphore is released, so closing the slip does not hold it.
            if (NumberOfValidOutcomes() == 0)
            {
                await _betSlipNavigator.CloseBetSlip();
            }
        }
    }
}
