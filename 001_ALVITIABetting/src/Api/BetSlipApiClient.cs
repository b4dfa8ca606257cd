/*
 * Routes bet slip work to three API clients: bet placement and validation go to the bookie client
 * when a bookie request is present and to the wager client otherwise, and blurb lookups go to the
 * enterprise client. For wager placement, each request gets a telemetry event that is traced from
 * send to response. When the request-ordering feature is on, reward bets are sent and awaited
 * first, and the regular bets that share their split id are sent afterwards. Responses are wrapped
 * with their slip container and returned in the order the requests were given.
 */
using ALVITIA.Betting.Api.Bookie;
using ALVITIA.Betting.Api.Bookie.Contracts;
using ALVITIA.Betting.Api.Enterprise;
using ALVITIA.Betting.Api.Wager;
using ALVITIA.Betting.Api.Wager.Contracts;
using BetslipAnalytics = ALVITIA.Betting.Misc.BetslipAnalytics;
using ALVITIA.Betting.Misc;
using ALVITIA.Betting.Models;
using ALVITIA.Betting.ViewModels;
using ALVITIA.Inf.Native.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace ALVITIA.Betting.Api
{
    /// <summary>
    /// The class for betting api.
    /// </summary>
    public class BetSlipApiClient
    {
        #region Fields

        /// <summary>
        /// Set once by the constructor and never replaced; the constructor does not check any of
        /// the three clients for null.
        /// </summary>
        private readonly IBookieApiClient _bookieApiClient;
        private readonly IWagerApiClient _wagerApiClient;
        private readonly IEnterpriseApiClient _enterpriseApiClient;

        #endregion

        #region Constructors

        public BetSlipApiClient(
            IBookieApiClient bookieApiClient,
            IWagerApiClient wagerApiClient,
            IEnterpriseApiClient enterpriseApiClient)
        {
            _bookieApiClient = bookieApiClient;
            _wagerApiClient = wagerApiClient;
            _enterpriseApiClient = enterpriseApiClient;
        }
        #endregion


        /// <summary>
        /// Fetches one waiting bet by id and wraps the first purchase returned, or a null response
        /// when none comes back, so the caller always gets a model carrying the waiting id and
        /// container.
        /// </summary>
        public async Task<PlacedBetModel> GetBet(string betWaitingId, SlipBetContainerViewModel slipBetContainerViewModel)
        {
            var purchases = await _wagerApiClient.GetBets(new List<string>() { betWaitingId });
            // Either a null result or an empty purchase list ends up as a null response here.
            var wagerResponse = purchases?.Purchases?.FirstOrDefault();

            if (wagerResponse == null)
            {
                return new PlacedBetModel(wagerPlaceBetResponse: null, slipBetContainerViewModel: slipBetContainerViewModel, waitingBetId: betWaitingId);
            }
            return new PlacedBetModel(wagerPlaceBetResponse: wagerResponse, slipBetContainerViewModel: slipBetContainerViewModel, waitingBetId: betWaitingId);

        }

        /// <summary>
        /// Declines a pending purchase offer so that it is not accepted later.
        /// </summary>
        public async Task RejectNewOffer(string purchaseId)
        {
            await _wagerApiClient.RejectPurchase(purchaseId);
        }

        /// <summary>
        /// Places either bookie bets or wager bets, never both, because the bookie branch returns
        /// before the wager requests are read. The result is null when the chosen client gives
        /// nothing back or when no wager request passes the check on its bets.
        /// </summary>
        public async Task<PlacedBetResponseModel> PlaceBets(PlaceBetRequestModel bets)
        {
            if (bets.BookiePlaceBetsRequest != null)
            {
                PlacedBetResponseModel placeBetResponse = null;
                // A null response from the bookie client falls through to return the still-null
                // local.
                var response = await _bookieApiClient.PlaceBets(bets?.BookiePlaceBetsRequest);

                if (response != null)
                {
                    return new PlacedBetResponseModel(response, bets.SlipBetContainers);
                }

                return placeBetResponse;
            }

            if (bets.WagerPlaceBetRequests != null)
            {
                BetslipTrackingHelper betslipTrackingHelper = BettingApp.Instance.BetslipTrackingHelper;

                // Holds tasks started right away when request ordering is off; they are awaited
                // later in the same order they were added.
                var taskSlipBetPairs = new List<(Task<ALVITIA.Betting.Api.Wager.Contracts.PlaceBetResponse>, SlipBetContainerViewModel, BetslipAnalytics.PlaceBetEvent)>();
                // Holds reward-bearing bets, which are sent during the loop and awaited before any
                // regular bet is sent. Each entry carries the split id and the request's position.
                var bonusTaskSlipBetPairs = new List<(Task<ALVITIA.Betting.Api.Wager.Contracts.PlaceBetResponse>, SlipBetContainerViewModel, BetslipAnalytics.PlaceBetEvent, string, int)>();
                // Holds regular bets that are not sent yet, so a reward bet with the same split id
                // can be resolved first.
                var secondStepRequests = new List<(PlaceBetRequest, SlipBetContainerViewModel, BetslipAnalytics.PlaceBetEvent, string, int)>();
                var secondStepTaskSlipBetPairs = new List<(Task<ALVITIA.Betting.Api.Wager.Contracts.PlaceBetResponse>, SlipBetContainerViewModel, BetslipAnalytics.PlaceBetEvent, string, int)>();
                // The position among requests that pass the null check. It is stored with each
                // ordered entry so the final list can be restored to input order.
                int divide = 0;

                foreach (var wagerRequest in bets.WagerPlaceBetRequests)
                {
                    // Requests without a first bet are skipped entirely, so they get no telemetry,
                    // no call and no position number.
                    if (wagerRequest?.PlaceBetRequest?.Bets?.FirstOrDefault() != null)
                    {
                        var telemetryEvent = betslipTrackingHelper.TelemetryContext.PlaceBetEvent();
                        telemetryEvent.BetType = wagerRequest.PlaceBetRequest.Bets.FirstOrDefault()?.Type ?? "";
                        // When both selection arrays are present and Selections is non-empty, ids
                        // from Selections come first, followed by the your-bet ids. Otherwise the
                        // first non-empty source among the three arrays supplies all ids.
                        if (wagerRequest.PlaceBetRequest.Selections != null && wagerRequest.PlaceBetRequest.Selections.Length > 0 && wagerRequest.PlaceBetRequest.SelectionsForYourBet != null && wagerRequest.PlaceBetRequest.Selections.Length > 0)
                        {
                            telemetryEvent.SelectionIds = wagerRequest.PlaceBetRequest.Selections.Select(x => x.Id);
                            telemetryEvent.MarketIds = wagerRequest.PlaceBetRequest.Selections.Select(x => x.MarketId);
                            telemetryEvent.EventIds = wagerRequest.PlaceBetRequest.Selections.Select(x => x.ProviderEventId);
                            telemetryEvent.SelectionIds = telemetryEvent.SelectionIds.Concat(wagerRequest.PlaceBetRequest.SelectionsForYourBet.Select(x => x.Id));
                            telemetryEvent.MarketIds = telemetryEvent.MarketIds.Concat(wagerRequest.PlaceBetRequest.SelectionsForYourBet.Select(x => x.MarketId));
                            telemetryEvent.EventIds = telemetryEvent.EventIds.Concat(wagerRequest.PlaceBetRequest.SelectionsForYourBet.Select(x => x.ProviderEventId));
                        }
                        else if (wagerRequest.PlaceBetRequest.Selections != null && wagerRequest.PlaceBetRequest.Selections.Length > 0)
                        {
                            telemetryEvent.SelectionIds = wagerRequest.PlaceBetRequest.Selections.Select(x => x.Id);
                            telemetryEvent.MarketIds = wagerRequest.PlaceBetRequest.Selections.Select(x => x.MarketId);
                            telemetryEvent.EventIds = wagerRequest.PlaceBetRequest.Selections.Select(x => x.ProviderEventId);

                        }
                        else if (wagerRequest.PlaceBetRequest.SelectionsForYourBet != null && wagerRequest.PlaceBetRequest.SelectionsForYourBet.Length > 0)
                        {
                            telemetryEvent.SelectionIds = wagerRequest.PlaceBetRequest.SelectionsForYourBet.Select(x => x.Id);
                            telemetryEvent.MarketIds = wagerRequest.PlaceBetRequest.SelectionsForYourBet.Select(x => x.MarketId);
                            telemetryEvent.EventIds = wagerRequest.PlaceBetRequest.SelectionsForYourBet.Select(x => x.ProviderEventId);
                        }
                        else if (wagerRequest.PlaceBetRequest.SelectionsForProgressiveParlay != null && wagerRequest.PlaceBetRequest.SelectionsForProgressiveParlay.Length > 0)
                        {
                            telemetryEvent.SelectionIds = wagerRequest.PlaceBetRequest.SelectionsForProgressiveParlay.Select(x => x.Id);
                            telemetryEvent.MarketIds = wagerRequest.PlaceBetRequest.SelectionsForProgressiveParlay.Select(x => x.MarketId);
                            telemetryEvent.EventIds = wagerRequest.PlaceBetRequest.SelectionsForProgressiveParlay.Select(x => x.ProviderEventId);

                        }


                        // Only the first bet of the request decides the free bet and boost flags.
                        telemetryEvent.FreeBet = wagerRequest.PlaceBetRequest.Bets.FirstOrDefault()?.FreeBet != null;
                        telemetryEvent.BetBoost = wagerRequest.PlaceBetRequest.Bets.FirstOrDefault()?.BetBoost != null;

                        // Live status is set only when selections and the set of live outcome ids
                        // both exist. For example, two selections with one live give Combine, both
                        // live give Live, and none live or an empty array gives PreMatch.
                        if (wagerRequest.PlaceBetRequest.Selections != null && betslipTrackingHelper.TelemetryContext.LiveOutcomeIds != null)
                        {
                            var liveIds = betslipTrackingHelper.TelemetryContext.LiveOutcomeIds;

                            var liveStatuses = wagerRequest.PlaceBetRequest.Selections.Select(outcome => liveIds.Contains(outcome.Id))
                                .ToList();

                            if (liveStatuses.Contains(true) && liveStatuses.Contains(false))
                            {
                                telemetryEvent.LiveStatus = BetslipAnalytics.BetPlacementTelemetryContext.LiveStatusType.Combine;
                            }
                            else if (liveStatuses.Contains(true))
                            {
                                telemetryEvent.LiveStatus = BetslipAnalytics.BetPlacementTelemetryContext.LiveStatusType.Live;
                            }
                            else
                            {
                                telemetryEvent.LiveStatus = BetslipAnalytics.BetPlacementTelemetryContext.LiveStatusType.PreMatch;
                            }
                        }

                        // A new offer means the bet already waits on the server, so its offer is
                        // accepted through AcceptPurchase instead of placing the request again.
                        var newOffer = wagerRequest.SlipBetContainerViewModel.NewOffer;
                        if (newOffer != null)
                        {
                            telemetryEvent.IsNewOffer = true;
                            telemetryEvent.WaitingBetId = newOffer.BetWaitingId;
                            if (Native.Utilities.Features.FeatureManager.IsBetSlipRequestOrderingEnabled())
                            {
                                // A bet counts as a reward bet when any bet in the request has a
                                // boost, free bet, early win or qualifying bet.
                                if (wagerRequest.PlaceBetRequest.Bets.Any(x => x.BetBoost != null || x.FreeBet != null || x.EarlyWin != null || x.QualifyingBet != null))
                                {
                                    bonusTaskSlipBetPairs.Add((_wagerApiClient.AcceptPurchase(newOffer.BetWaitingId, newOffer.NewOfferId), wagerRequest.SlipBetContainerViewModel, telemetryEvent, wagerRequest.PlaceBetRequest.BetSplitId, divide));
                                }
                                else
                                {
                                    secondStepRequests.Add((wagerRequest.PlaceBetRequest, wagerRequest.SlipBetContainerViewModel, telemetryEvent, wagerRequest.PlaceBetRequest.BetSplitId, divide));
                                }
                            }
                            else
                            {
                                taskSlipBetPairs.Add((_wagerApiClient.AcceptPurchase(newOffer.BetWaitingId, newOffer.NewOfferId), wagerRequest.SlipBetContainerViewModel, telemetryEvent));
                            }
                        }
                        else
                        {
                            if (Native.Utilities.Features.FeatureManager.IsBetSlipRequestOrderingEnabled())
                            {
                                if (wagerRequest.PlaceBetRequest.Bets.Any(x => x.BetBoost != null || x.FreeBet != null || x.EarlyWin != null || x.QualifyingBet != null))
                                {
                                    bonusTaskSlipBetPairs.Add((_wagerApiClient.PlaceBets(wagerRequest.PlaceBetRequest), wagerRequest.SlipBetContainerViewModel, telemetryEvent, wagerRequest.PlaceBetRequest.BetSplitId, divide));
                                }
                                else
                                {
                                    secondStepRequests.Add((wagerRequest.PlaceBetRequest, wagerRequest.SlipBetContainerViewModel, telemetryEvent, wagerRequest.PlaceBetRequest.BetSplitId, divide));
                                }
                            }
                            else
                            {
                                taskSlipBetPairs.Add((_wagerApiClient.PlaceBets(wagerRequest.PlaceBetRequest), wagerRequest.SlipBetContainerViewModel, telemetryEvent));
                            }
                        }

                        // Every request that reaches this point starts a trace, and the await
                        // loops below complete it once its response is known.
                        betslipTrackingHelper.StartTrace(telemetryEvent, telemetryEvent.TraceId);
                        divide++;
                    }
                }

                // Example with the flag on: A (boost, position 0), B (regular, 1), C (boost, 2). A
                // and C are awaited first, then B is sent, so the responses arrive as A, C, B and
                // are sorted back to A, B, C.
                if (Native.Utilities.Features.FeatureManager.IsBetSlipRequestOrderingEnabled())
                {
                    var tasksResponceModels = new List<Tuple<WagerPlaceBetResponseModel, int>>();

                    foreach (var item in bonusTaskSlipBetPairs)
                    {
                        // Reward tasks are awaited one at a time in list order, and no regular bet
                        // is sent until all of them have finished.
                        var response = await item.Item1;
                        WagerPlaceBetResponseModel wagerPlaceBetResponseModel =
                            new WagerPlaceBetResponseModel(response, item.Item2);
                        tasksResponceModels.Add(Tuple.Create(wagerPlaceBetResponseModel, item.Item5));
                        if (response != null)
                        {
                            if (!string.IsNullOrEmpty(item.Item4))
                            {
                                // Links a reward bet to the regular bet with the same split id.
                                // With no match, the default tuple has a null request, so nothing
                                // happens.
                                var result =
                                    secondStepRequests.FirstOrDefault(x => x.Item4 == item.Item4);
                                if (result.Item1 != null)
                                {
                                    var payoutContainer = result.Item2.SlipBetViewModel.InputStake
                                        .BetSlipPayoutInfoViewModel;
                                    // When the reward bet did not come back Open, the linked
                                    // regular bet is pulled from the second step so it is not sent
                                    // now. It is kept on the payout info as the delayed bet only
                                    // when the reward bet got a waiting id.
                                    if (response.Status !=
                                        BetStatusModels.Open.EnterpriseKey)
                                    {
                                        if (!string.IsNullOrEmpty(response.WaitingBetId))
                                        {
                                            payoutContainer.DelayedRegularBet = result.Item1;
                                        }

                                        secondStepRequests.Remove(result);
                                    }
                                    else
                                    {
                                        // When the reward bet is Open, the payout info is marked
                                        // as boosted-placed and the reward choice is cleared, and
                                        // the linked regular bet stays queued for the second step.
                                        result.Item2.SlipBetViewModel.InputStake.BetSlipPayoutInfoViewModel
                                            .IsBoostedSuccessfullyPlaced = true;
                                        payoutContainer.IsBoostedSuccessfullyPlaced = true;
                                        result.Item2.SlipBetViewModel.SelectReward(null);
                                    }
                                }
                            }

                            item.Item3.Status = response.Status;
                            item.Item3.WaitingBetId = response.WaitingBetId;
                        }
                        else
                        {
                            // A null response is still wrapped and added, so its position keeps a
                            // slot in the final list.
                            item.Item3.Status = "Bet placement response is null";
                        }

                        betslipTrackingHelper.CompleteTrace(item.Item3, item.Item3.TraceId);
                    }

                    // Regular bets are sent only here, after every reward response has been
                    // handled.
                    foreach (var item in secondStepRequests)
                    {
                        var payoutContainer =
                            item.Item2.SlipBetViewModel.InputStake.BetSlipPayoutInfoViewModel;
                        if (item.Item2.NewOffer != null)
                        {
                            secondStepTaskSlipBetPairs.Add((_wagerApiClient.AcceptPurchase(item.Item2.NewOffer.BetWaitingId, item.Item2.NewOffer.NewOfferId), item.Item2, item.Item3, item.Item4, item.Item5));
                        }
                        else
                        {
                            if (!string.IsNullOrEmpty(item.Item4))
                            {
                                // A delayed bet stored under this split id is cleared because the
                                // same request is being sent now.
                                if (item.Item4 == payoutContainer.DelayedRegularBet?.BetSplitId)
                                {
                                    payoutContainer.DelayedRegularBet = null;
                                }
                            }

                            secondStepTaskSlipBetPairs.Add((_wagerApiClient.PlaceBets(
                                item.Item1), item.Item2,
                                    item.Item3, item.Item4, item.Item5));
                        }
                    }


                    // Second-step responses are awaited in list order and update telemetry the
                    // same way as the reward loop.
                    foreach (var item in secondStepTaskSlipBetPairs)
                    {
                        var response = await item.Item1;
                        WagerPlaceBetResponseModel wagerPlaceBetResponseModel =
                            new WagerPlaceBetResponseModel(response, item.Item2);
                        tasksResponceModels.Add(Tuple.Create(wagerPlaceBetResponseModel, item.Item5));
                        if (response != null)
                        {
                            item.Item3.Status = response.Status;
                            item.Item3.WaitingBetId = response.WaitingBetId;
                        }
                        else
                        {
                            item.Item3.Status = "Bet placement response is null";
                        }
                        betslipTrackingHelper.CompleteTrace(item.Item3, item.Item3.TraceId);
                    }

                    if (tasksResponceModels.Any())
                    {
                        // Sorting by the stored position puts responses back in request order. The
                        // key holds because each position is added to the list at most once.
                        return new PlacedBetResponseModel(tasksResponceModels.OrderBy(x => x.Item2).Select(x => x.Item1).ToList());
                    }

                    return null;
                }
                else
                {
                    // With ordering off, every task has already been started in the loop, and
                    // awaiting them in list order keeps the responses in request order.
                    var responseModels = new List<WagerPlaceBetResponseModel>();
                    foreach ((Task<ALVITIA.Betting.Api.Wager.Contracts.PlaceBetResponse> responseTask, SlipBetContainerViewModel slipBetContainerViewModel, BetslipAnalytics.PlaceBetEvent telemetryEvent) in taskSlipBetPairs)
                    {
                        var response = await responseTask;
                        WagerPlaceBetResponseModel wagerPlaceBetResponseModel =
                            new WagerPlaceBetResponseModel(response, slipBetContainerViewModel);
                        responseModels.Add(wagerPlaceBetResponseModel);
                        if (response != null)
                        {
                            telemetryEvent.Status = response.Status;
                            telemetryEvent.WaitingBetId = response.WaitingBetId;
                        }
                        else
                        {
                            telemetryEvent.Status = "Bet placement response is null";
                        }

                        betslipTrackingHelper.CompleteTrace(telemetryEvent, telemetryEvent.TraceId);
                    }

                    if (responseModels.Any())
                    {
                        return new PlacedBetResponseModel(responseModels);
                    }

                    return null;
                }
            }

            return null;
        }

        /// <summary>
        /// Validation goes to the bookie client when a bookie request is present, otherwise to the
        /// wager client when it has selections, and otherwise returns null.
        /// </summary>
        public async Task<BetValidationModels> ValidateBets(ValidateBetRequestModel request, BetSlipBindingContext betSlipBindingContext, bool isLoggedIn, CalculateBetsCaller caller,
            bool isRecall)
        {
            // The wager request counts only when at least one of its three selection collections
            // passes AnyAndNotNull.
            bool includeWagerRequests = request.WagerCalculateBetsRequest != null &&
                                        (request.WagerCalculateBetsRequest.Selections.AnyAndNotNull() ||
                                         request.WagerCalculateBetsRequest.SelectionsForYourBet.AnyAndNotNull()
                                         || request.WagerCalculateBetsRequest.SelectionsForProgressiveParlay
                                             .AnyAndNotNull());

            if (request.BookiePlaceBetsRequest != null)
            {
                var calculatedBets = await _bookieApiClient.ValidateBets(request.BookiePlaceBetsRequest, isLoggedIn);
                // A null from the bookie client gives a null result instead of an empty model.
                if (calculatedBets == null)
                {
                    return null;
                }

                return new BetValidationModels(calculatedBets, betSlipBindingContext);
            }
            else if (includeWagerRequests)
            {
                // The wager result is wrapped even when it is null; the login flag goes into the
                // model rather than into the call.
                CalculateBetsResponse calculatedBets = await _wagerApiClient.CalculateBets(request.WagerCalculateBetsRequest, caller, isRecall);
                var validationModels = new BetValidationModels(calculatedBets, betSlipBindingContext, isLoggedIn);
                if (betSlipBindingContext != null)
                    betSlipBindingContext.PostValidateCalculateBetsResponse = calculatedBets;
                return validationModels;
            }

            return null;
        }

        /// <summary>
        /// Calls the same wager calculation as validation, but always with the recall flag set to
        /// false, and returns the raw response without wrapping it.
        /// </summary>
        public async Task<CalculateBetsResponse> RecalculateOdds(CalculateBetsRequest calculateBetsRequest, CalculateBetsCaller caller)
        {
            return await _wagerApiClient.CalculateBets(calculateBetsRequest, caller, false);
        }

        public async Task<List<BlurbResponse>> GetBlurbs(List<string> marketIds)
        {
            // Market ids are sent as one comma-joined string, so ["12", "34"] becomes "12,34".
            return await _enterpriseApiClient.GetBlurbs(string.Join(",", marketIds));
        }

        public async Task<List<BlurbResponse>> GetBlurbsForSgp(SameGameParlayModel sameGameParlayModel)
        {
            // Null market ids are dropped before joining. A null model or null selection list
            // yields null here and leads to an empty result without any call.
            var marketIdsList = sameGameParlayModel?.Selections?.Where(model => model.MarketId is not null)
                .Select(model => model.MarketId).ToList();
            if (marketIdsList is not null)
            {
                return await _enterpriseApiClient.GetBlurbs(string.Join(",", marketIdsList));
            }

            return new List<BlurbResponse>();
        }
    }
}
