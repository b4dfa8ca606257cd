/*
 * Builds one display model of a placed bet from either a bookie placed-bet record or a wager API
 * place-bet response. Each constructor maps the source's status and type strings through lookup
 * dictionaries, copies ids, stake, payouts and dates, and builds a BetOutcomeModel per selection,
 * passing per-format boosted odds from the matching CreateSingleBoostedPayoutOdds overload. The
 * wager constructor also works with the SlipBetContainerViewModel in both directions. It reads the
 * applied reward, slip reference key and selected outcomes from it. It writes a new offer and
 * negotiation flow back into it, and marks the container's pending new offer accepted once the bet
 * is open.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ALVITIA.Betting.Api.Bookie;
using ALVITIA.Betting.Api.Wager.Contracts;
using PlaceBetResponse = ALVITIA.Betting.Api.Wager.Contracts.PlaceBetResponse;
using ALVITIA.Betting.Misc;
using ALVITIA.Betting.Utilities;
using ALVITIA.Betting.ViewModels;
using ALVITIA.Inf.Native.Extensions;

namespace ALVITIA.Betting.Models
{
    /// <summary>
    ///     A view model representation of a <see cref="ALVITIA.Betting.Api.Bookie.PlacedBet" /> AND a <see cref="PlaceBetResponse" />.
    /// </summary>
    public class PlacedBetModel
    {
        /// <summary>
        /// The slip container the bet came from; may be null for bookie records, in which case
        /// BetSlipReferenceKey stays null.
        /// </summary>
        public SlipBetContainerViewModel SlipBetContainerViewModel { get; }

        /// <summary>
        ///     The type of the betslip bet.
        /// </summary>
        public BetTypeModel Type { get; }

        /// <summary>
        ///     The deprecated betslip related bet identifier. An un cash-able number related to the game outcome the bet is placed
        ///     on.
        /// </summary>
        public string BetId { get; }

        /// <summary>
        ///     Bet id number that is temporarily created while the bet is being requested.
        /// </summary>
        public string WaitingBetId { get; }

        /// <summary>
        ///     Bet id number that is temporarily created while the bet is being requested for tracking.
        /// </summary>
        public string TrackingWaitingBetId { get; }

        /// <summary>
        ///     The Wager API response to a bet request.
        /// </summary>
        public PlaceBetResponse PlaceBetResponse { get; }

        /// <summary>
        ///     The numerical identifier for the bet that is given during the purchase to the player.
        /// </summary>
        public string DisplayBetId { get; set; }

        /// <summary>
        /// Set only by the wager constructor when the response status maps to the new-offer status;
        /// null in every other case.
        /// </summary>
        public NewOfferModel NewOfferModel { get; }

        /// <summary>
        ///     A list of betslip model representations of the games/outcomes that the given user is wagering on.
        /// </summary>
        public List<BetOutcomeModel> BetOutcomes { get; set; }

        /// <summary>
        ///     The possible outcomes for a system/teaser bet.
        /// </summary>
        public List<Combination> Combinations { get; }

        /// <summary>
        ///     The details about a bonus for this specific bet.
        /// </summary>
        public BetPlacementRewardModel Reward { get; }

        /// <summary>
        ///     The amount that is earned on the given bet.
        /// </summary>
        public decimal? Payout { get; set; }

        /// <summary>
        ///     The amount of money put toward the given bet by the player.
        /// </summary>
        public decimal Stake { get; }

        /// <summary>
        /// Null when the source status string has no entry in the status table; in the wager path a
        /// new-offer status is rewritten to Rejected.
        /// </summary>
        public BetStatusModel Status { get; set; }

        /// <summary>
        /// Set to CommunicationError for a response with no bets, to the mapped decline code for
        /// rejected bets, or to the kind of change in a new offer.
        /// </summary>
        public BetErrorStatusModel ErrorStatus { get; set; }

        /// <summary>
        ///     The key that is returned by the BetSlip API when the odds button res-up is pressed.
        /// </summary>
        public string BetSlipReferenceKey { get; }

        /// <summary>
        /// The bookie path copies it; the wager path uses the unboosted PotentialReturns, or 0 when
        /// that is null.
        /// </summary>
        public decimal PotentialPayout { get; set; }

        /// <summary>
        /// Bookie PlacedDate, or the wager response's CreationDate.
        /// </summary>
        public DateTime PlacedDate { get; }

        /// <summary>
        ///     The amount of money that the player attempted to use in his bet.
        /// </summary>
        public decimal? RequestedStake { get; }

        /// <summary>
        ///     An identifier for where the bet was granted to be placed by the player.
        /// </summary>
        public long ProviderId { get; }

        /// <summary>
        ///     The values of <see cref="ProviderId"/>: bets granted by the sportsbook's own engine,
        ///     and bets placed through the third-party wager API (set for every wager placement).
        /// </summary>
        public enum ProviderID : long
        {
            UnityAmelco = 1,
            ThirdPartyWager = 2
        }

        /// <summary>
        ///     The id issued to the customer when the bet is placed. Not to be confused with the <see cref="DisplayBetId" />.
        /// </summary>
        public string PurchaseId { get; }

        /// <summary>
        ///     The amount of bets created when the purchase was made.
        /// </summary>
        public int NumBetsPlaced { get; }

        /// <summary>
        /// Lower-cased raw bookie status, kept only when it has no match in the status table, so it
        /// carries values that Status cannot.
        /// </summary>
        public string StatusString { get; }

        /// <summary>
        /// Filled only for unknown, communication or customer-limits decline codes on rejected
        /// wager bets.
        /// </summary>
        public string DeclineReasonName { get; set; }

        public string DeclineReasonDescription { get; set; }

        /// <summary>
        /// Set only to "empty response" when the wager response carries no bets.
        /// </summary>
        public string GetPurchasesResponseDescription { get; set; }

        /// <summary>
        /// Copied from the wager bet; the bookie path leaves it null.
        /// </summary>
        public int? DelayPeriod { get; set; }

        /// <summary>
        ///     Contains info about a live bet that is completed or in progress.
        /// </summary>
        public ALVITIA.Betting.Api.Wager.Contracts.PlacedBet PlacedBet { get; set; }

        /// <summary>
        ///     This says what the server did to try to re-offer a bet. It displays this based on that value.
        /// </summary>
        public string ResponseAutoAcceptMode { get; set; }

        /// <summary>
        /// The bookie path falls back to "USD"; the wager path never sets it.
        /// </summary>
        public string CurrencyCode { get; }

        /// <summary>
        /// True only when the wager status mapped to a new offer; Status is then Rejected, so this
        /// flag is what tells a re-offer apart.
        /// </summary>
        public bool IsReoffer { get; set; }

        /// <summary>Held for a trader's approval (pre-game or live delay).</summary>
        public bool IsPendingApproval => Status == BetStatusModels.AwaitingApproval || Status == BetStatusModels.AwaitingApprovalLive;

        /// <summary>Accepted and open, waiting for the game's result.</summary>
        public bool IsWaitingScoreChange => Status == BetStatusModels.Open;

        /// <summary>
        /// Set only in the new-offer path when a selection's line changed and the stake did not.
        /// </summary>
        public bool IsLineChange { get; set; }

        /// <summary>
        /// Set only in the new-offer path when odds changed but neither stake nor line did.
        /// </summary>
        public bool IsOddsChange { get; set; }

        /// <summary>
        /// Status is resolved before the null check below, so a null record is looked up under an
        /// empty key and never reaches the StatusString branch.
        /// </summary>
        public PlacedBetModel(ALVITIA.Betting.Api.Bookie.PlacedBet bookiePlacedBet, SlipBetContainerViewModel slipBetContainerViewModel = null)
        {
            SlipBetContainerViewModel = slipBetContainerViewModel;
            if (BetStatusModels.KambiBetStatuses.TryGetValue(bookiePlacedBet?.Status?.ToLower() ?? "", out var betStatus))
            {
                Status = betStatus;
            }
            else if (bookiePlacedBet != null && bookiePlacedBet?.Status != null && bookiePlacedBet?.Status != "")
            {
                StatusString = bookiePlacedBet?.Status?.ToLower();
            }

            // A null record leaves everything but the container and possibly Status at defaults:
            // null ids and outcomes, Stake 0, ProviderId 0, NumBetsPlaced 0.
            if (bookiePlacedBet == null)
            {
                return;
            }

            // Type is tried in order: exact match in the first type table, then any string
            // containing "Teaser" shown as Parlay, then the enterprise table; no match leaves Type
            // null. Example: a teaser type absent from the first table becomes Parlay.
            if (BetTypeModels.KambiBetTypes.TryGetValue(bookiePlacedBet?.Type ?? "", out var betType))
            {
                Type = betType;
            }
            else if (bookiePlacedBet?.Type?.Contains("Teaser") == true)
            {
                Type = BetTypeModels.Parlay;
            }
            else if (BetTypeModels.EnterpriseBetTypes.TryGetValue(bookiePlacedBet?.Type ?? "", out var enterpseBetType))
            {
                Type = enterpseBetType;
            }

            // BetId and WaitingBetId share the record's BetId, while DisplayBetId and PurchaseId
            // both come from ReceiptId.
            WaitingBetId = BetId = bookiePlacedBet.BetId.ToString();
            DisplayBetId = bookiePlacedBet.ReceiptId.ToString();

            // Computed once and handed to every outcome, so all legs show the same boosted total.
            var boostedPayoutOdds = CreateSingleBoostedPayoutOdds(bookiePlacedBet);

            // Each combination outcome is paired with the first event sharing its EventId, or
            // null; BetOutcomes stays null when CombinationOutcomes is null.
            BetOutcomes = bookiePlacedBet.CombinationOutcomes?.Select(outcome => new BetOutcomeModel(outcome, bookiePlacedBet.Events?.FirstOrDefault(e => e.EventId == outcome.EventId), bookiePlacedBet.Rewards.AnyAndNotNull(), boostedPayoutOdds)).ToList();
            // Always created here, even with no rewards, in which case BookieReward is null.
            Reward = new BetPlacementRewardModel
            {
                BookieReward = bookiePlacedBet.Rewards?.FirstOrDefault()
            };
            Combinations = bookiePlacedBet.Combinations;
            Payout = bookiePlacedBet.Payout;
            Stake = bookiePlacedBet.Stake;
            BetSlipReferenceKey = SlipBetContainerViewModel?.SlipBetViewModel?.BetSlipReferenceKey;
            PotentialPayout = bookiePlacedBet.PotentialPayout;
            PlacedDate = bookiePlacedBet.PlacedDate;
            RequestedStake = bookiePlacedBet.RequestedStake;
            // Taken from the first outcome only; stays 0 when there are no outcomes.
            if (bookiePlacedBet.CombinationOutcomes != null && bookiePlacedBet.CombinationOutcomes.FirstOrDefault() != null)
            {
                ProviderId = bookiePlacedBet.CombinationOutcomes.FirstOrDefault().ProviderId;
            }

            // A bookie record always counts as one bet.
            NumBetsPlaced = 1;
            PurchaseId = bookiePlacedBet.ReceiptId.ToString();
            CurrencyCode = bookiePlacedBet.CurrencyCode ?? "USD";
        }

        /// <summary>
        /// Reads only the first combination: American boosted odds win and supply American,
        /// converted decimal and fractional strings; otherwise the enterprise boosted display
        /// string fills all three formats; returns null when neither is set.
        /// </summary>
        private static Dictionary<OddsType, string> CreateSingleBoostedPayoutOdds(ALVITIA.Betting.Api.Bookie.PlacedBet bookiePlacedBet)
        {
            var combination = bookiePlacedBet?.Combinations.FirstOrDefault();
            // Returning null here means the outcomes get no boosted-odds map at all, not an empty
            // one.
            if (combination?.TotalCurrentBoostedOddsAmerican == null && combination?.TotalEnterpriseBoostedDisplayOdds == null)
            {
                return null;
            }

            // The check above guarantees one of the two branches below replaces this empty map.
            var boostedPayoutOdds = new Dictionary<OddsType, string>();
            if (combination?.TotalCurrentBoostedOddsAmerican != null)
            {
                // Only the decimal entry is built by OddsConverter from the numeric value;
                // American and fractional strings are used as given.
                boostedPayoutOdds = new Dictionary<OddsType, string>
                {
                    {OddsType.AmericanOdds, combination.TotalCurrentBoostedOddsAmerican},
                    {OddsType.DecimalOdds, OddsConverter.CreateDecimalOddsString(combination.TotalCurrentBoostedOddsDecimal)},
                    {OddsType.FractionalOdds, combination.TotalCurrentBoostedOddsFractional}
                };
            }
            else if (combination?.TotalEnterpriseBoostedDisplayOdds != null)
            {
                // The enterprise source gives one preformatted string, so each odds format shows
                // the same text.
                boostedPayoutOdds = new Dictionary<OddsType, string>
                {
                    {OddsType.AmericanOdds, combination.TotalEnterpriseBoostedDisplayOdds},
                    {OddsType.DecimalOdds, combination.TotalEnterpriseBoostedDisplayOdds},
                    {OddsType.FractionalOdds, combination.TotalEnterpriseBoostedDisplayOdds}
                };
            }

            return boostedPayoutOdds;
        }

        /// <summary>
        /// Uses only the first bet of the response and copies its BoostedDisplayOdds into all three
        /// formats; null when there is no bet or no boosted odds. Used only for single-bet slips.
        /// </summary>
        private static Dictionary<OddsType, string> CreateSingleBoostedPayoutOdds(PlaceBetResponse wagerPlacedBet)
        {
            var firstWagerPlacedBet = wagerPlacedBet?.Bets?.FirstOrDefault();
            var shouldCreateOdds = firstWagerPlacedBet != null && firstWagerPlacedBet.BetBoost?.BoostedDisplayOdds != null;
            return !shouldCreateOdds
                ? null
                : new Dictionary<OddsType, string>
                {
                    {OddsType.AmericanOdds, firstWagerPlacedBet?.BetBoost?.BoostedDisplayOdds},
                    {OddsType.DecimalOdds, firstWagerPlacedBet?.BetBoost?.BoostedDisplayOdds},
                    {OddsType.FractionalOdds, firstWagerPlacedBet?.BetBoost?.BoostedDisplayOdds}
                };
        }


        /// <summary>
        ///     To be used in processing an enterprise bet response.
        /// </summary>
        /// <param name="wagerPlaceBetResponse">The enterprise response to a bet purchase.</param>
        /// <param name="slipBetContainerViewModel"></param>
        /// <param name="waitingBetId"></param>
        public PlacedBetModel(PlaceBetResponse wagerPlaceBetResponse, SlipBetContainerViewModel slipBetContainerViewModel, string waitingBetId = null)
        {
            // When Selections is null, SelectionsForYourBet is written into Selections on the
            // response object itself, so the code below and any other holder of this response see
            // the fallback list.
            if (wagerPlaceBetResponse != null)
            {
                var response = wagerPlaceBetResponse;
                var selections = wagerPlaceBetResponse?.Selections;
                if (selections == null)
                {
                    selections = wagerPlaceBetResponse?.SelectionsForYourBet;
                }

                response.Selections = selections;
            }

            PlaceBetResponse = wagerPlaceBetResponse;
            SlipBetContainerViewModel = slipBetContainerViewModel;
            // Only the first bet in the response feeds type, status, stake, payout and ids.
            var wagerPlacedBet = wagerPlaceBetResponse?.Bets?.FirstOrDefault();

            PlacedBet = wagerPlacedBet;
            // With no bets the model is marked as a communication error and returns with all other
            // members at defaults.
            if (wagerPlacedBet == null)
            {
                GetPurchasesResponseDescription = "empty response";
                DeclineReasonName = wagerPlacedBet?.DeclineReasons?.FirstOrDefault()?.Name;
                DeclineReasonDescription = wagerPlacedBet?.DeclineReasons?.FirstOrDefault()?.Reason;
                ErrorStatus = BetErrorStatusModels.CommunicationError;
                return;
            }

            if (BetTypeModels.EnterpriseBetTypes.TryGetValue(wagerPlacedBet.Type ?? "", out var betType))
            {
                Type = betType;
            }

            // A round robin of exactly one bet is shown as Parlay; any NumberOfBets above 1 forces
            // RoundRobin whatever the type string said. Example: Parlay with NumberOfBets 3
            // becomes RoundRobin and Combinations stays null.
            if (Type == BetTypeModels.RoundRobin && wagerPlacedBet.NumberOfBets == 1)
            {
                Type = BetTypeModels.Parlay;
            }

            if (wagerPlacedBet.NumberOfBets > 1)
            {
                Type = BetTypeModels.RoundRobin;
            }
            else
            {
                // For single-bet placements, one synthetic Combination carries the display odds
                // and any boosted display odds.
                Combinations = new List<Combination> {new Combination {TotalEnterpriseDisplayOdds = wagerPlacedBet.DisplayOdds, TotalEnterpriseBoostedDisplayOdds = wagerPlacedBet.BetBoost?.BoostedDisplayOdds }};
            }

            // Both ids use the response Id, unlike the bookie path which separates BetId from
            // ReceiptId.
            BetId = wagerPlaceBetResponse.Id;
            DisplayBetId = wagerPlaceBetResponse.Id;

            // Reward is the slip's applied reward, taken only when the bet carries a free bet or
            // boost; otherwise Reward stays null, which also makes the outcomes below report no
            // reward.
            if (wagerPlacedBet?.FreeBet != null || wagerPlacedBet?.BetBoost != null)
            {
                Reward = SlipBetContainerViewModel?.SlipBetViewModel?.AppliedReward?.Reward;
                if (wagerPlacedBet?.BetBoost != null)
                {
                    if (Reward?.EnterpriseBetPlacementRewardModel != null)
                    {
                        // The reward object is the one the slip holds, so the returned BetBoost
                        // becomes visible through the slip too.
                        Reward.EnterpriseBetPlacementRewardModel.BetBoost = wagerPlacedBet.BetBoost;
                    }
                }
            }


            var boostedReturns = wagerPlacedBet?.BetBoost?.BoostedReturns;
            // Payout prefers boosted returns. Example: PotentialReturns 25 and BoostedReturns 30
            // give Payout 30 while PotentialPayout below stays 25.
            Payout = boostedReturns != null ? boostedReturns : wagerPlacedBet.PotentialReturns;
            Stake = wagerPlacedBet.Stake;
            if (BetStatusModels.EnterpriseBetStatuses.TryGetValue(wagerPlacedBet.Status ?? "", out var betStatus))
            {
                Status = betStatus;
                // For a rejected bet, the first decline reason's name is looked up; an unmatched
                // name leaves ErrorStatus null.
                if (Status == BetStatusModels.Rejected)
                {
                    var declineReasonNames = wagerPlacedBet.DeclineReasons?.FirstOrDefault()?.Name;
                    if (BetErrorStatusModels.EnterpriseBetErrorStatuses.TryGetValue(declineReasonNames ?? "", out var errorCode))
                    {
                        if (errorCode == BetErrorStatusModels.UnknownError || errorCode == BetErrorStatusModels.CommunicationError || errorCode == BetErrorStatusModels.CustomerLimitsError)
                        {
                            DeclineReasonName = wagerPlacedBet.DeclineReasons?.FirstOrDefault()?.Name;
                            DeclineReasonDescription = wagerPlacedBet.DeclineReasons?.FirstOrDefault()?.Reason;
                        }

                        // Relies on DeclineReasonDescription being set just above: a
                        // customer-limits decline whose reason text equals the
                        // MaxRepeatedBetsReached key is narrowed to that status.
                        if (errorCode == BetErrorStatusModels.CustomerLimitsError && DeclineReasonDescription == BetErrorStatusModels.MaxRepeatedBetsReached.EnterpriseKey)
                        {
                            ErrorStatus = BetErrorStatusModels.MaxRepeatedBetsReached;
                        }
                        else
                        {
                            ErrorStatus = errorCode;
                        }
                    }
                }
            }

            // A new offer picks one error in order of precedence: changed stake, then changed
            // line, then changed odds, otherwise the default actionable error.
            if (Status == BetStatusModels.NewOffer)
            {
                IsReoffer = true;
                NewOfferModel = new NewOfferModel(wagerPlaceBetResponse, wagerPlacedBet, slipBetContainerViewModel, slipBetContainerViewModel.NewOffer, slipBetContainerViewModel.SlipBetViewModel.SlipOdds.UpdateButton);

                if (NewOfferModel.IsStakeChanged)
                {
                    ErrorStatus = BetErrorStatusModels.NewAmount;
                }
                else if (NewOfferModel.SelectionsDictionary?.Values?.Any(selection => selection.SlipLine.IsLineChanged) ?? false)
                {
                    IsLineChange = true;
                    ErrorStatus = BetErrorStatusModels.LineChanged;
                }
                else if (NewOfferModel?.SelectionsDictionary?.Values?.Any(selection => selection.SlipOdds?.IsStateOddsChanged ?? false) == true)
                {
                    IsOddsChange = true;
                    ErrorStatus = BetErrorStatusModels.OddsChanged;
                }
                else
                {
                    ErrorStatus = BetErrorStatusModels.DefaultActionable;
                }

                // The bet is reported as rejected so the user must act on the new offer.
                Status = BetStatusModels.Rejected;
                // An existing negotiation flow on the container is kept; one is created only when
                // none exists, then the container receives the new offer model.
                if (slipBetContainerViewModel?.NegotiationFlow == null)
                {
                    slipBetContainerViewModel.NegotiationFlow = new NegotiationFlow(wagerPlacedBet, waitingBetId);
                }

                WaitingBetId = waitingBetId;
                slipBetContainerViewModel.SetNewOffer(NewOfferModel);
            }

            // WaitingBetId is kept only for bets still pending approval or re-offered;
            // TrackingWaitingBetId below always gets the passed id.
            if (Status == BetStatusModels.AwaitingApprovalLive || Status == BetStatusModels.AwaitingApproval || Status == BetStatusModels.NewOffer)
            {
                WaitingBetId = waitingBetId;
            }

            TrackingWaitingBetId = waitingBetId;

            // Dereferenced without a null check, so this constructor needs a container with a slip
            // bet view model whenever the response has a bet.
            BetSlipReferenceKey = SlipBetContainerViewModel.SlipBetViewModel.BetSlipReferenceKey;

            PotentialPayout = wagerPlacedBet.PotentialReturns.GetValueOrDefault();
            PlacedDate = wagerPlaceBetResponse.CreationDate;
            DelayPeriod = wagerPlacedBet.DelayPeriod;

            // Filled only for parlay and round robin containers; singles build BetOutcomes
            // directly below.
            List<BaseSelectedOutcomeModel> selectedOutcomeModels = null;

            if (slipBetContainerViewModel is SlipSingleBetContainerViewModel slipSingleBetContainerViewModel)
            {
                var selectedOutcomeModel = slipSingleBetContainerViewModel.GetSlipSingle().SelectedOutcomeModel;
                // A single matches the selection by outcome id or by an id the slip lists as a
                // previous outcome for the bet; no match leaves BetOutcomes null.
                var wagerSelection = wagerPlaceBetResponse.Selections
                    .FirstOrDefault(wagerSelection => (wagerSelection.Id == selectedOutcomeModel.OutcomeId || slipBetContainerViewModel.SlipBetViewModel.IsPreviousOutcomeForBet(wagerSelection.Id)));
                if (wagerSelection != null)
                {
                    // An unknown selection status leaves betOutcomeStatus at its default.
                    BetStatusModels.EnterpriseBetStatuses.TryGetValue(wagerSelection.Status ?? "", out var betOutcomeStatus);

                    BetOutcomes = new List<BetOutcomeModel> {new BetOutcomeModel(selectedOutcomeModel,
                        wagerSelection, betOutcomeStatus, Reward != null, CreateSingleBoostedPayoutOdds(wagerPlaceBetResponse))};
                }
            }
            else if (slipBetContainerViewModel is SlipParlayBetContainerViewModel slipParlayBetContainerViewModel)
            {
                selectedOutcomeModels = slipParlayBetContainerViewModel.GetSlipParlay().SelectedOutcomeModels;
            }
            else if (slipBetContainerViewModel is SlipRoundRobinBetContainerViewModel slipRoundrobinBetContainerViewModel)
            {
                selectedOutcomeModels = slipRoundrobinBetContainerViewModel.GetSlipRoundRobin().SelectedOutcomeModels;
            }

            if (selectedOutcomeModels != null)
            {
                // Selections that carry an SGPModel are left out of BetOutcomes.
                var regularSelections = selectedOutcomeModels.Where(selectedoutcomemodel => selectedoutcomemodel.SGPModel == null);

                // Market ids from previous bets are written onto the response selections first, so
                // the fallback match below can compare MarketId with ProviderOfferId.
                foreach (var selection in wagerPlaceBetResponse.Selections)
                {
                    var marketId = slipBetContainerViewModel.SlipBetViewModel.GetMarketIdForPreviousBet(selection.Id);
                    if (marketId != null)
                    {
                        selection.MarketId = marketId;
                    }
                }

                BetOutcomes = regularSelections != null ? regularSelections.Select(selectedOutcomeModel =>
                {
                    // Matches by outcome id first, then by a previous-outcome selection in the
                    // same market; when neither matches, the outcome is still built with a null
                    // selection.
                    var wagerSelection = wagerPlaceBetResponse.Selections.FirstOrDefault(wagerSelection => wagerSelection.Id == selectedOutcomeModel.OutcomeId) ??
                                         wagerPlaceBetResponse.Selections.FirstOrDefault(wagerSelection =>
                                             slipBetContainerViewModel.SlipBetViewModel.IsPreviousOutcomeForBet(wagerSelection.Id) && wagerSelection.MarketId == selectedOutcomeModel.ProviderOfferId);
                    BetStatusModels.EnterpriseBetStatuses.TryGetValue(wagerSelection?.Status ?? "", out var betOutcomeStatus);
                    return new BetOutcomeModel(selectedOutcomeModel, wagerSelection, betOutcomeStatus, Reward != null);
                }).ToList() : null;
            }

            // Taken from the first bet; more than 1 only for round robins.
            NumBetsPlaced = wagerPlacedBet.NumberOfBets;

            // 2 is the ThirdPartyWager value of ProviderID.
            ProviderId = 2;
            PurchaseId = wagerPlaceBetResponse.Bets.FirstOrDefault().PurchaseId;
            // Falls back to "None" when the response gives no auto-accept mode.
            ResponseAutoAcceptMode = wagerPlaceBetResponse?.AutoAcceptMode ?? "None";

            // An open bet means any pending new offer on the container was accepted, so it is
            // flagged as such.
            if (Status == BetStatusModels.Open)
            {
                var newOffer = slipBetContainerViewModel?.NewOffer;
                if (newOffer != null)
                {
                    newOffer.WasAccepted = true;
                }
            }
        }
    }
}
