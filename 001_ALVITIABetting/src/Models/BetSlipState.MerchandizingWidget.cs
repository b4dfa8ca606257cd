/*
 * Connects content-card selections to the bet slip: it adds and removes single picks and same game
 * parlays, opens the slip, publishes its contents, and sends tracking events. AddSelections sends
 * SGP selections through AddSgp. AddSgp groups them by event and adds new events through
 * AddSgpToBetSlip, which queues work on the main thread that loads blurbs and then proposes the
 * addition. Events that already hold a different SGP are collected for a replace modal, whose
 * callback removes the old SGP and adds the new one. Selections and SgpSelections expose the
 * slip's outcomes, split by whether an outcome carries an SGP model. RemoveSgp runs its removal
 * under _proposeSemaphore.
 */
using ALVITIA.Betting.Api.Bookie;
using ALVITIA.Betting.Api.Shelby;
using ALVITIA.Betting.Api.Shelby.Contracts;
using ALVITIA.Betting.Api.SameGameParlay;
using ALVITIA.Betting.Api.Wager.Contracts;
using ALVITIA.Betting.Misc;
using ALVITIA.Betting.Modals;
using ALVITIA.Betting.Modals.SameGameParlay;
using ALVITIA.Betting.Navigators;
using ALVITIA.Betting.ViewModels;
using ALVITIA.Betting.ViewModels.BetSlip.SameGameParlay;
using ALVITIA.Foundation;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Native.Api.Widgets.Contracts;
using ALVITIA.Native.Enums;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Models.MerchandizingWidget;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.Forms;
using SgpSelection = ALVITIA.Native.Models.MerchandizingWidget.SgpSelection;

namespace ALVITIA.Betting.Models
{
    using Native.Models.MerchandizingWidget;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Threading.Tasks;
    using Api.Bookie;
    using Api.SameGameParlay;
    using Api.Wager.Contracts;
    using Misc;
    using Native.Api.Bookie;
    using Navigators;
    using Services;
    using Xamarin.Forms;

    public partial class BetSlipState : ISelectedOutcomesRepository, IBetSlipService, IBetSlipSelectionsService, IBetSlipBetButtonActions
    {
        /// <summary>
        /// Sends one "BetPlacementOutcomes" event per container, holding comma-joined market,
        /// outcome and event labels. The container type picks the source: an SGP single, a plain
        /// single, a teaser or parlay, or a round robin. For example, legs labelled "A" and "B"
        /// build "A, B, ", which TrimEnd turns into "A, B".
        /// </summary>
        public void TrackOutcomeLabels(List<SlipBetContainerViewModel> listOfPicks)
        {
            foreach (var slipBetContainerViewModel in listOfPicks)
            {
                var dict = new Dictionary<string, object>();
                // Both as-casts give null on a type mismatch, so at most one of these two branches
                // runs; other container types fall through to the round robin check.
                SlipSingleBetContainerViewModel singleBetContainerViewModel =
                    slipBetContainerViewModel as SlipSingleBetContainerViewModel;
                SlipParlayBetContainerViewModel parlayBetContainerViewModel =
                    slipBetContainerViewModel as SlipParlayBetContainerViewModel;
                if (singleBetContainerViewModel != null)
                {
                    // An SGP single lists its legs from SelectionsToAdd and also records
                    // IsInHouseSGP; the other branches never set that key.
                    if (singleBetContainerViewModel.SlipBetViewModel is SlipSameGameParlayViewModel)
                    {
                        string offerLabels = "";
                        string outcomeLabels = "";
                        string eventNames = "";
                        foreach (var selectionsToAdd in (
                                (SlipSameGameParlayViewModel)singleBetContainerViewModel.SlipBetViewModel).SGPModel
                            .SelectionsToAdd)
                        {
                            offerLabels = string.Concat(offerLabels, selectionsToAdd.MarketName + ", ");
                            outcomeLabels = string.Concat(outcomeLabels, selectionsToAdd.SelectionNameWithLine + ", ");
                            eventNames = string.Concat(eventNames, selectionsToAdd.EventName + ", ");
                        }

                        dict["IsInHouseSGP"] = (((SlipSameGameParlayViewModel)singleBetContainerViewModel
                            .SlipBetViewModel).SGPModel.IsInHouseSgp);
                        dict["OfferLabel"] = offerLabels.TrimEnd(',', ' ');
                        dict["OutcomeLabel"] = outcomeLabels.TrimEnd(',', ' ');
                        dict["EventName"] = eventNames.TrimEnd(',', ' ');
                    }
                    else
                    {
                        // A single whose view model is neither an SGP nor a SlipSingleViewModel
                        // leaves the dictionary empty, but the event is still sent below.
                        if (singleBetContainerViewModel.SlipBetViewModel is SlipSingleViewModel)
                        {
                            dict["OfferLabel"] = ((SlipSingleViewModel)singleBetContainerViewModel.SlipBetViewModel)
                                .SelectedOutcomeModel.OfferLabel;
                            dict["OutcomeLabel"] = ((SlipSingleViewModel)singleBetContainerViewModel.SlipBetViewModel)
                                .SelectedOutcomeModel.OutcomeLabel;
                            dict["EventName"] = ((SlipSingleViewModel)singleBetContainerViewModel.SlipBetViewModel)
                                .SelectedOutcomeModel.EventName;
                        }
                    }
                }
                else if (parlayBetContainerViewModel != null)
                {
                    string offerLabels = "";
                    string outcomeLabels = "";
                    string eventNames = "";
                    // Teaser legs use the receipt pick's outcome label as the offer label and the
                    // teased line as the outcome label. A null ReceiptTeaserPick adds only the ",
                    // " separator for that leg.
                    if (parlayBetContainerViewModel.SlipBetViewModel is SlipTeaserViewModel)
                    {
                        foreach (var teaserModel in ((SlipTeaserViewModel)parlayBetContainerViewModel.SlipBetViewModel)
                            .SelectedTeaserModel.TeaserPicks)
                        {
                            offerLabels = string.Concat(offerLabels, teaserModel.ReceiptTeaserPick?.OutcomeLabel + ", ");
                            outcomeLabels = string.Concat(outcomeLabels, teaserModel.TeasedLineLabel + ", ");
                            eventNames = string.Concat(eventNames, teaserModel.EventLabel + ", ");
                        }
                    }
                    else
                    {
                        foreach (var selectedOutcomeModel in parlayBetContainerViewModel.SlipParlayViewModel
                            .SelectedOutcomeModels)
                        {
                            offerLabels = string.Concat(offerLabels, selectedOutcomeModel.OfferLabel + ", ");
                            outcomeLabels = string.Concat(outcomeLabels, selectedOutcomeModel.OutcomeLabel + ", ");
                            eventNames = string.Concat(eventNames, selectedOutcomeModel.EventName + ", ");
                        }
                    }

                    dict["OfferLabel"] = offerLabels.TrimEnd(',', ' ');
                    dict["OutcomeLabel"] = outcomeLabels.TrimEnd(',', ' ');
                    dict["EventName"] = eventNames.TrimEnd(',', ' ');
                }
                else
                {
                    // Checked only after the single and parlay casts fail. The view model below
                    // uses a direct cast, which throws InvalidCastException if it is not a
                    // SlipRoundRobinViewModel.
                    SlipRoundRobinBetContainerViewModel roundRobinBetContainerViewModel =
                        slipBetContainerViewModel as SlipRoundRobinBetContainerViewModel;
                    if (roundRobinBetContainerViewModel != null)
                    {
                        string offerLabels = "";
                        string outcomeLabels = "";
                        string eventNames = "";
                        var roundRobinLegModels =
                            ((SlipRoundRobinViewModel)roundRobinBetContainerViewModel.SlipBetViewModel)
                            .SelectedOutcomeModels;
                        foreach (var roundRobinLegModel in roundRobinLegModels)
                        {
                            offerLabels = string.Concat(offerLabels, roundRobinLegModel.OfferLabel + ", ");
                            outcomeLabels = string.Concat(outcomeLabels, roundRobinLegModel.OutcomeLabel + ", ");
                            eventNames = string.Concat(eventNames, roundRobinLegModel.EventName + ", ");
                        }

                        dict["OfferLabel"] = offerLabels.TrimEnd(',', ' ');
                        dict["OutcomeLabel"] = outcomeLabels.TrimEnd(',', ' ');
                        dict["EventName"] = eventNames.TrimEnd(',', ' ');
                    }
                }

                // Runs once per container, even with an empty dictionary; nothing is sent when no
                // tracker is set.
                _xamarinTracker?.TrackEvent("BetPlacementOutcomes", dict, false);
            }
        }

        /// <summary>
        /// Returns the first SGP single whose ProviderEventId or EventId equals the argument. A
        /// non-empty IdToAvoid excludes a container with that SGPModel.Id only on the EventId
        /// match; a ProviderEventId match is still returned. The default "" turns the exclusion
        /// off.
        /// </summary>
        public virtual SlipSingleBetContainerViewModel GetSGPContainerByProviderEventIdIfExists(string providerEventId,
            string IdToAvoid = "")
        {
            return BetSlipBindingContext.SGPSingleBets
                .FirstOrDefault(container =>
                {
                    if (container.GetSlipSingle() is SlipSameGameParlayViewModel sgp)
                    {
                        if (IdToAvoid != "")
                        {
                            return sgp.SGPModel.ProviderEventId == providerEventId ||
                                   (sgp.SGPModel.EventId == providerEventId && sgp.SGPModel.Id != IdToAvoid);
                        }

                        return sgp.SGPModel.ProviderEventId == providerEventId ||
                               sgp.SGPModel.EventId == providerEventId;
                    }

                    return false;
                });
        }

        /// <summary>
        /// Flattens every SGP outcome into its individual legs, each tagged with its provider
        /// event. The result is null when SelectedOutcomes is null.
        /// </summary>
        public List<SgpSelection> SgpSelections => SelectedOutcomes?
            .Where(selectedOutcome => selectedOutcome?.SGPModel != null)
            .SelectMany(selectedOutcome => selectedOutcome.SGPModel.Selections)
            .Select(selection => new SgpSelection
            {
                SelectionId = selection.Id,
                ProviderEventId = selection.ProviderEventId,
            })
            .ToList();
        /// <summary>
        /// Outcome ids of the non-SGP outcomes only, so together with SgpSelections it describes
        /// the whole slip.
        /// </summary>
        public List<string> Selections => SelectedOutcomes?
            .Where(selectedOutcome => selectedOutcome?.SGPModel == null)
            .Select(selection => selection.OutcomeId)
            .ToList();

        /// <summary>
        /// Cancels any pending slip opening, then removes the event's SGP by proposing a null
        /// replacement. Wait blocks the calling thread until the semaphore is free.
        /// </summary>
        public void RemoveSgp(string providerEventId)
        {
            CancelOpenBetSlip();
            _proposeSemaphore.Wait();
            try
            {
                ProposeSGPReplacement(null, providerEventId);
            }
            finally
            {
                _proposeSemaphore.Release();
            }
        }

        public bool AddSgp(ContentCardSelection[] selections, string contentCardKey, string widgetKey, string zoneKey,
            string widgetPage)
        {
            // One SGP model per EventId group, with the key passed as both event identifiers. For
            // example, three selections, two from E1 and one from E2, give two models holding two
            // legs and one leg.
            List<SameGameParlayAddToBetSlipModel> sgpAddToBetSlipModels = selections
                .GroupBy(s => s.EventId)
                .Select(sgp => new SameGameParlayAddToBetSlipModel(
                    sgp.Select(selection => new SameGameParlaySelectionModel
                    {
                        EventId = selection.EventId,
                        MarketId = selection.MarketId,
                        SelectionId = selection.SelectionId,
                        EventName = selection.EventName,
                        MarketName = selection.MarketLabel,
                        SelectionName = selection.SelectionLabel,
                        Points = selection.Line,
                        SocialShareId = selection.SocialShareId,
                        SocialShareOrigin = selection.SocialShareOrigin,
                    }).ToList(),
                    false,
                    false,
                    true,
                    sgp.Key,
                    sgp.Key,
                    sgp.FirstOrDefault()?.EventStartDate,
                    sgp.FirstOrDefault()?.EventGroupId,
                    sgp.FirstOrDefault()?.DisplayGroupId,
                    null,
                    null,
                    null,
                    null,
                    null))
                .ToList();

            List<SameGameParlayAddToBetSlipModel> listOfExistingSgpsInBetSlip =
                new List<SameGameParlayAddToBetSlipModel>();

            foreach (SameGameParlayAddToBetSlipModel sgpAddToBetSlipModel in sgpAddToBetSlipModels)
            {
                SlipSingleBetContainerViewModel sgpContainerByProviderEventIdIfExists =
                    GetSGPContainerByProviderEventIdIfExists(sgpAddToBetSlipModel.EventId);
                // An event that already has an SGP is never added here. It is queued for the
                // replace modal only when the leg sets differ: an existing {a,b} against a new
                // {a,b} is skipped silently, while a new {a,c} or {a,b,c} is queued.
                if (sgpContainerByProviderEventIdIfExists != null)
                {
                    string[] existingSelectionIds = sgpContainerByProviderEventIdIfExists.GetSlipSingle().SGPModel.Selections
                        .Select(selection => selection.Id).ToArray();

                    // The check needs every existing id to appear among the new legs and the
                    // counts to be equal; otherwise the sets differ.
                    if (!existingSelectionIds.All(sgpSelectionId =>
                            sgpAddToBetSlipModel.Selections.Select(sgpSelectionModel => sgpSelectionModel.SelectionId)
                                .Contains(sgpSelectionId)) ||
                        existingSelectionIds.Length != sgpAddToBetSlipModel.Selections.Count)
                    {
                        listOfExistingSgpsInBetSlip.Add(sgpAddToBetSlipModel);
                    }
                    continue;
                }

                AddSgpToBetSlip(sgpAddToBetSlipModel, contentCardKey, widgetKey, zoneKey, widgetPage);
            }

            // Returns false whenever a replacement is pending, even if no modal is set. Returns
            // true otherwise, including when every event was skipped as identical.
            if (listOfExistingSgpsInBetSlip.Any())
            {
                _sameGameParlayReplaceSgpModal?.DisplayReplaceSgpModal(
                    listOfExistingSgpsInBetSlip, contentCardKey, widgetKey, zoneKey,
                    widgetPage, ReplaceOldSgpsInBetSlip);

                return false;
            }

            return true;
        }

        /// <summary>
        /// Callback the replace modal receives. For each accepted SGP it removes the old one for
        /// the provider event before adding the new one, so the two never sit together. Unlike
        /// RemoveSgp, it does not take _proposeSemaphore. The slip opens only if the list is
        /// non-empty.
        /// </summary>
        private void ReplaceOldSgpsInBetSlip(List<SameGameParlayAddToBetSlipModel> sgpAddToBetSlipModels,
            string contentCardKey, string widgetKey, string zoneKey, string widgetPage)
        {
            foreach (SameGameParlayAddToBetSlipModel sgpAddToBetSlipModel in sgpAddToBetSlipModels)
            {
                ProposeSGPReplacement(null, sgpAddToBetSlipModel.ProviderEventId);

                AddSgpToBetSlip(sgpAddToBetSlipModel, contentCardKey, widgetKey, zoneKey, widgetPage);
            }

            if (sgpAddToBetSlipModels.Any())
            {
                OpenBetSlip();
            }
        }

        public void AddSgpToBetSlip(SameGameParlayAddToBetSlipModel sgpAddToBetSlipModel, string contentCardKey,
            string widgetKey, string zoneKey, string widgetPage)
        {
            // Copies the widget context onto the model's tracking data, when it has any, before
            // the outcome model is built from it.
            if (sgpAddToBetSlipModel?.TrackingData != null)
            {
                sgpAddToBetSlipModel.TrackingData.WidgetKey = widgetKey;
                sgpAddToBetSlipModel.TrackingData.ZoneKey = zoneKey;
                sgpAddToBetSlipModel.TrackingData.ContentCardKey = contentCardKey;
                sgpAddToBetSlipModel.TrackingData.WidgetSelectionPage = widgetPage;
            }

            // The offer id comes from the first leg's MarketId, and the host page marks the
            // outcome as added from the merchandizing widget.
            var sgpSelectedOutcomeModel = new BetSlipSelectedOutcomeModel(sgpAddToBetSlipModel, _appStorage)
                { HostPage = BetButtonHostPage.MerchandizingWidget, ProviderOfferId = sgpAddToBetSlipModel?.Selections?.FirstOrDefault()?.MarketId };

            // Queued on the main thread, so this method returns before the SGP is added. The
            // blurbs are awaited first, so the addition is proposed with them already updated.
            Device.BeginInvokeOnMainThread(async () =>
            {
                await UpdateSgpBlurbsAsync(sgpSelectedOutcomeModel.SGPModel);

                ProposeAdditionNewSGP(sgpSelectedOutcomeModel, false);
            });
        }

        /// <summary>
        /// Each SGP selection removes its event's whole SGP, so several selections from one event
        /// call RemoveSgp again for an event already removed. Plain selections are then removed by
        /// SelectionId, skipping any marked IsSgp.
        /// </summary>
        public void RemoveSelections(ContentCardSelection[] selections, ContentCardSelection[] sgpSelections)
        {
            foreach (var sgpSelection in sgpSelections)
            {
                RemoveSgp(sgpSelection.EventId);
            }

            foreach (var selection in selections.Where(selection => !selection.IsSgp))
            {
                ProposeRemoval(selection.SelectionId);
            }
        }

        /// <summary>
        /// SGPs are handled first. When AddSgp returns false because a replacement awaits the user,
        /// SelectionsChanged publishes the current slip contents so listeners reflect what is
        /// actually in the slip. Single picks are added afterwards in either case.
        /// </summary>
        public void AddSelections(ContentCardSelection[] selections, ContentCardSelection[] sgpSelections,
            string contentCardKey, string widgetKey, string zoneKey, string widgetPage)
        {
            if (sgpSelections.Any() && !AddSgp(sgpSelections, contentCardKey, widgetKey, zoneKey, widgetPage))
            {
                SelectionsChanged?.Invoke(this, Tuple.Create(Selections, SgpSelections));
            }

            AdditionalBetslipTrackingData trackingData = new AdditionalBetslipTrackingData()
            {
                ContentCardKey = contentCardKey,
                ZoneKey = zoneKey,
                WidgetKey = widgetKey,
                WidgetSelectionPage = widgetPage,
            };

            // All non-SGP picks share one tracking data object that carries the widget keys.
            var selectedOutcomeModels = selections.Where(selection => !selection.IsSgp)
                .Select(selection => new BetSlipSelectedOutcomeModel(selection, _appStorage, trackingData)).ToList<BaseSelectedOutcomeModel>();

            // The containment check walks every entry in selections, including those marked IsSgp,
            // against the non-SGP ids in Selections. Only the non-SGP models are passed to
            // AddMultiplePicksAtOnce, and they are added as one batch when any id is missing.
            if (selections.Any())
            {
                bool allSelectionsContained = selections.Select(selection => selection.SelectionId)
                    .All(selectionId => Selections.Contains(selectionId));

                if (!allSelectionsContained)
                {
                    AddMultiplePicksAtOnce(selectedOutcomeModels);
                }
            }
        }

        public void OpenBetSlipFromCard(int numSelections)
        {
            // Quick bet counts as enabled when the setting was never stored; only a stored false
            // turns it off.
            bool quickBetEnabled =
                !_appStorage.ContainsSetting(AppStorageSettingKey.QuickBetEnabled) ||
                _appStorage.GetSetting<bool>(AppStorageSettingKey.QuickBetEnabled);

            // The slip opens only when its outcome count equals the number of selections the card
            // sent. Otherwise a global "Updated" change is raised instead. The non-short-circuit &
            // evaluates both sides.
            if (SelectedOutcomes.Count == numSelections & quickBetEnabled)
            {
                OpenBetSlip();
            }
            else
            {
                BettingApp.Instance.SelectedOutcomesChanged?.Invoke(this, new PropertyChangedEventArgs("Updated"));
            }
        }

        public void OpenBetSlip()
        {
            CancelOpenBetSlip();
            // The second argument is true only when the slip holds exactly one outcome.
            _betSlipNavigator.OpenBetSlip(this, SelectedOutcomes?.Count == 1);
        }

        /// <summary>
        /// Item1 carries the non-SGP outcome ids and Item2 the SGP legs, matching Selections and
        /// SgpSelections.
        /// </summary>
        public EventHandler<Tuple<List<string>, List<SgpSelection>>> SelectionsChanged { get; set; }
        public EventHandler<CalculatedBet> BetSlipCalculated { get; set; }
        /// <summary>
        /// Both parameters default to null, so a call without arguments clears the lookup and the
        /// origin.
        /// </summary>
        public void AddSocialLookupAndOrigin(Dictionary<string, string> socialShareIdsLookup = null, string shareOrigin = null)
        {
            SocialShareIdsLookup = socialShareIdsLookup;
            ShareOrigin = shareOrigin;
        }

        public void SetIsSocial(bool isSocial)
        {
            IsSocial = isSocial;
        }

        public void SetShareWithBettingGroups(bool shareWithBettingGroups)
        {
            ShareBetWithBettingGroups = shareWithBettingGroups;
        }

        public void UpdateSGPSavedState()
        {
            // Saves SGP outcomes for the next session, leaving out any whose SelectionsToAdd holds
            // exactly one leg. A null SelectionsToAdd compares as not equal to 1, so such an
            // outcome is saved.
            _outcomesModule.SaveSGPsForNextSession(SelectedOutcomes.Where(selectedOutcome => selectedOutcome.SGPModel != null && selectedOutcome.SGPModel.SelectionsToAdd?.Count != 1).ToList()).DKHandleExceptionDefault();
        }

        /// <summary>
        /// Does nothing unless some pick is a fast market. It then fetches the latest betsCount
        /// bets and matches single-selection bets to picks by ReceiptId equal to BetId. A
        /// "FastMarketWrongOfferLabel" event is tracked when the placed market name does not
        /// contain the slip's offer label. A failed call or null result ends the check silently.
        /// </summary>
        private async Task CheckFastMarketsOfferLabelForTracking(List<PickInfoViewModel> pickInfoViewModels, int betsCount)
        {
            if (!pickInfoViewModels.Select(pickInfoViewModel => pickInfoViewModel.SelectedOutcomeModel).Where(model => model.IsFastMarket).Any())
            {
                return;
            }

            var result = await BettingApp.Instance.DependencyLocator.Get<IShelbyApiClient>().GetBets(betsCount);
            if (result.IsSuccess)
            {
                var bets = result.Result;
                if (bets != null)
                {
                    var singlePlacedBets = bets.Bets.Where(bet => bet.Selections.Count() == 1);
                    var fastMarketPickInfoViewModels = pickInfoViewModels.Where(pickInfoViewModel => pickInfoViewModel.SelectedOutcomeModel.IsFastMarket);
                    foreach (var pickInfoViewModel in fastMarketPickInfoViewModels)
                    {
                        var singlePlacedBet = singlePlacedBets.Where(placedSingle => placedSingle.ReceiptId == pickInfoViewModel.BetId).FirstOrDefault();
                        // FirstOrDefault is non-null here because only bets with exactly one
                        // selection were kept.
                        if (singlePlacedBet != null && !singlePlacedBet.Selections.FirstOrDefault().MarketDisplayName.Contains(pickInfoViewModel.SelectedOutcomeModel.OfferLabel))
                        {
                            var dict = new Dictionary<string, object> { { "BetSlipOfferLabel", pickInfoViewModel.SelectedOutcomeModel.OfferLabel } };
                            _xamarinTracker?.TrackEvent("FastMarketWrongOfferLabel", dict, false);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Records the outcome id that could not be added, as a "FailedBetSlipAddition" event.
        /// </summary>
        private void TrackFailedBetSlipAddition(string outcomeId)
        {
            var dict = new Dictionary<string, object> { { "outcomeId", outcomeId } };
            _xamarinTracker?.TrackEvent("FailedBetSlipAddition", dict, false);
        }

        public void SwapSgpsFromPrePackModal(BaseSelectedOutcomeModel newSgp, bool shouldRecallCalculateBets = true)
        {
            // Temporarily blocking further modification of the bet slip to prevent synchronization issues
            BetSlipViewModel.Keyboard.LockKeyboardForUpdates();
            // Removal runs before addition so the old SGP for the provider event is gone when the
            // new one is proposed. A missing ProviderEventId is passed as "".
            ProposeSGPReplacement(null, newSgp.SGPModel?.ProviderEventId ?? "", shouldRecallCalculateBets);
            ProposeAdditionNewSGP(newSgp, true, shouldRecallCalculateBets);
            BetSlipViewModel.Keyboard.UnlockKeyboardForUpdates();
        }
    }
}
