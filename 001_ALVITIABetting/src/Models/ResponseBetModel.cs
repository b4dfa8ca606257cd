/*
 * Turns a bet-placement reply into one result object that says whether the bet is pending or
 * failed, which error model to show, and the stake, ids, delay and suggested amount. One
 * constructor maps a bookie ResponseBet and copies the returned odds onto the slip. Another runs
 * an enterprise PlaceBetResponse, with an optional DeclinedBet, through an ordered chain of
 * status-code checks in which the first match wins. A third records a communication failure. The
 * slip container passed in is stored and also changed: its odds are updated, and a NegotiationFlow
 * is attached when a bet goes under review.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ALVITIA.Betting.Api.Bookie;
using ALVITIA.Betting.Api.Bookie.Contracts;
using ALVITIA.Betting.Api.Wager.Contracts;
using PlaceBetResponse = ALVITIA.Betting.Api.Wager.Contracts.PlaceBetResponse;
using ALVITIA.Betting.ViewModels;
using ALVITIA.Inf.Native.Utilities;
using ALVITIA.Native.Utilities.Features;

namespace ALVITIA.Betting.Models
{
    /// <summary>
    /// Most properties are get-only, so a result is fixed once a constructor finishes. The
    /// exceptions are Error, IsFailed and the two decline-reason properties.
    /// </summary>
    public class ResponseBetModel
    {
        /// <summary>
        /// These are the enterprise status codes that collapse to UnknownError through
        /// SetBasicErrorDetails, while the raw code is kept in DeclineReasonName. The set uses the
        /// default case-sensitive string comparer, so each entry matches only exactly as spelled
        /// here.
        /// </summary>
        private HashSet<string> InvalidStatuses = new HashSet<string>
        {
            "InvalidSelection",
            "BetSelectionMappingIsNotValid",
            "InvalidBetType",
            "ValidationError",
            "IncorrectLinesforBetType",
            "IncorectBetType",
            "InvalidPotentialReturns",
            "SelectionNotFound",
            "MissingCombinatorGroup",
            "InvalidCombinatorGroup",
            "NotSupportedSelectionType",
            "nonCombinableSelectionsForCombinator"
        };

        /// <summary>
        /// Leaves every property at its default. Derived types can still assign Error through its
        /// protected setter.
        /// </summary>
        protected ResponseBetModel()
        {
        }

        /// <summary>
        /// Maps a bookie reply. The error comes from a lookup table, the status flags come from the
        /// reply status, and the odds from CombinationOutcomes are written back into the slip's
        /// outcome models.
        /// </summary>
        public ResponseBetModel(ResponseBet bookieResponseBet, SlipBetContainerViewModel slipBetContainerViewModel)
        {
            SlipBetContainerViewModel = slipBetContainerViewModel;
            // Only the first error string is looked up. A null or empty Errors list becomes the
            // key "". When the lookup succeeds, Error is set and ErrorString stays null.
            if (BetErrorStatusModels.KambiBetErrorStatuses.TryGetValue(
                    bookieResponseBet.Errors?.FirstOrDefault() ?? "", out var model))
            {
                Error = model;
            }
            else if (bookieResponseBet != null)
            {
                // These checks store the raw first error only when it is non-null and non-empty.
                // For example, Errors ["Foo"] with no table entry gives ErrorString "Foo" and a
                // null Error.
                if (bookieResponseBet.Errors != null)
                {
                    if (bookieResponseBet?.Errors?.FirstOrDefault() != null)
                    {
                        if (bookieResponseBet?.Errors?.FirstOrDefault() != "")
                        {
                            ErrorString = bookieResponseBet.Errors?.FirstOrDefault();
                        }
                    }
                }
            }

            // The pending check compares the status exactly. The rejected check lower-cases the
            // status first, and the PBA check is exact. IsFailed does not depend on whether an
            // Error was mapped above.
            IsPending = bookieResponseBet.Status == BetStatusModels.Pending.KambiKey;
            IsFailed = bookieResponseBet.Status?.ToLower() == BetStatusModels.Rejected.KambiKey ||
                       bookieResponseBet.Status == BetErrorStatusModels.PBA.KambiKey;
            DelayBeforeAcceptingBet = bookieResponseBet.DelayBeforeAcceptingBet;
            PbaOptions = bookieResponseBet.PbaOptions;
            PreApprovedAmount = bookieResponseBet.PreApprovedAmount;
            // Both ids get the same bookie bet id.
            WaitingBetId = bookieResponseBet.BetId;
            BetId = bookieResponseBet.BetId;
            // The stake is the sum of all combination stakes, and 0 when Combinations is null. For
            // example, combinations of 5 and 2.5 give 7.5.
            Stake = bookieResponseBet.Combinations?.Sum(combination => combination.Stake) ?? 0;

            // Odds
            var slipSingle = slipBetContainerViewModel as SlipSingleBetContainerViewModel;
            // For a single bet, only the first combination outcome is applied. Parlays are handled
            // in the else branch, and other container types get no odds update in this
            // constructor.
            if (slipSingle != null)
            {
                CombinationOutcome updatedOutcome = bookieResponseBet.CombinationOutcomes?.FirstOrDefault();
                var outcomeModel = (slipSingle.SlipBetViewModel.SlipOdds as SlipOddsViewModel)?.Outcome;
                // Odds are applied only when decimal odds are present. The American and fractional
                // values are passed as they are.
                if (updatedOutcome?.CurrentOddsDecimal != null)
                {
                    outcomeModel.UpdateOdds(updatedOutcome.CurrentOddsDecimal.GetValueOrDefault(),
                        updatedOutcome.CurrentOddsAmerican,
                        updatedOutcome.CurrentOddsFractional);
                    (slipSingle.SlipBetViewModel.SlipOdds as SlipOddsViewModel)
                        ?.UpdateOutcomeFromApiResponse(outcomeModel);
                }
            }
            else
            {
                // Each returned outcome that has decimal odds is matched by ProviderOutcomeId
                // against the OutcomeId of the parlay's selected outcomes. Outcomes with no match
                // are dropped.
                var slipParlay = slipBetContainerViewModel as SlipParlayBetContainerViewModel;
                if (slipParlay != null)
                {
                    var updatedOutcomeModels = bookieResponseBet.CombinationOutcomes?
                        .Where(outcome => outcome?.CurrentOddsDecimal != null)
                        .Select((CombinationOutcome updatedOutcome) =>
                            {
                                // The Select lambda updates the matched outcome's odds as a side
                                // effect. This happens only because ToList enumerates the query.
                                var selectedOutcome = slipParlay.GetSlipParlay()?.SelectedOutcomeModels?
                                    .FirstOrDefault(
                                        selectedOutcomeModel =>
                                            selectedOutcomeModel.OutcomeId == updatedOutcome.ProviderOutcomeId)
                                    ?.OutcomeModel;
                                selectedOutcome?.UpdateOdds(updatedOutcome.CurrentOddsDecimal.GetValueOrDefault(),
                                    updatedOutcome.CurrentOddsAmerican,
                                    updatedOutcome.CurrentOddsFractional);
                                return selectedOutcome;
                            }
                        ).Where(outcomeModel => outcomeModel != null).ToList();
                    // The combined parlay odds are refreshed only when at least one outcome
                    // matched. A null CombinationOutcomes leaves the list null, so this step is
                    // skipped.
                    if (updatedOutcomeModels is { Count: > 0 })
                    {
                        (slipParlay.GetSlipParlay().SlipOdds as SlipParlayOddsViewModel)?.Update(updatedOutcomeModels);
                    }
                }
            }
        }

        /// <summary>
        /// Used when no reply was received. Only these three properties are set, so Stake is 0 and
        /// both ids are null.
        /// </summary>
        public ResponseBetModel(SlipBetContainerViewModel slipBetContainerViewModel)
        {
            SlipBetContainerViewModel = slipBetContainerViewModel;
            Error = BetErrorStatusModels.CommunicationError;
            IsFailed = true;
        }

        /// <summary>
        /// Maps an enterprise reply. The status-code branches are tested in order, and a null
        /// StatusCode reaches the last branch, which reads the first placed bet.
        /// </summary>
        public ResponseBetModel(PlaceBetResponse placeBetResponse, string waitingBetId, DeclinedBet declinedBet,
            SlipBetContainerViewModel slipBetContainerViewModel)
        {
            PlacedBetResponse = placeBetResponse;
            // placedBet is used only in the branch for a null status code.
            var placedBet = placeBetResponse?.Bets?.FirstOrDefault();

            SlipBetContainerViewModel = slipBetContainerViewModel;

            // Contains on a null StatusCode returns false, so a null code moves on to the later
            // checks.
            if (InvalidStatuses.Contains(placeBetResponse.StatusCode))
            {
                SetBasicErrorDetails(placeBetResponse.StatusCode, BetErrorStatusModels.UnknownError);
            }
            else if (placeBetResponse.StatusCode == BetErrorStatusModels.RepeatedSelectionsError.EnterpriseKey ||
                     placeBetResponse.StatusCode == BetErrorStatusModels.PotentialReturnsCalculationError.EnterpriseKey ||
                     placeBetResponse.StatusCode == BetErrorStatusModels.IncorrectBonusConditionsError.EnterpriseKey)
            {
                // The code is looked up in the enterprise table, and UnknownError is used when the
                // table has no entry for it.
                BetErrorStatusModels.EnterpriseBetErrorStatuses.TryGetValue(placeBetResponse.StatusCode, out var error);

                if (error == null)
                {
                    error = BetErrorStatusModels.UnknownError;
                }


                SetBasicErrorDetails(placeBetResponse.StatusCode, error);
            }
            else if (placeBetResponse.StatusCode == BetErrorStatusModels.BonusRejected.EnterpriseKey)
            {
                // The stake comes from the slip's input, not from the reply. The bet-boost bounds
                // default to 0 when there is no reward. The bonus maximum is offered first as the
                // suggested amount.
                IsFailed = true;
                var slipBetViewModel = slipBetContainerViewModel?.SlipBetViewModel;
                Stake = slipBetViewModel?.InputStake?.StakeAmount ?? 0;
                var reward = slipBetViewModel?.AppliedReward?.Reward;
                var bonusMaxStake = reward?.EnterpriseBetPlacementRewardModel?.BetBoost?.MaxStake ?? 0;
                var bonusMinStake = reward?.EnterpriseBetPlacementRewardModel?.BetBoost?.MinStake ?? 0;
                PreApprovedAmount = bonusMaxStake;
                // The max-winnings test needs three things: a stake above the boost maximum, a
                // reward with MaxWinnings, and ToPayAmount above it. A null ToPayAmount makes the
                // lifted comparison false. For example, max 10, stake 15, ToPayAmount 120 and
                // MaxWinnings 100 give MaxWinningsExceeded with PreApprovedAmount 10.
                if (Stake > bonusMaxStake
                    && reward is { BookieReward: { MaxWinnings: { } } }
                    && slipBetViewModel?.InputStake?.ToPayAmount > reward.BookieReward.MaxWinnings)
                {
                    Error = BetErrorStatusModels.MaxWinningsExceeded;
                }
                else if (Stake < bonusMinStake)
                {
                    // For example, min 1 and stake 0.5 give BonusStakeTooLow, and the suggested
                    // amount becomes 1.
                    PreApprovedAmount = bonusMinStake;
                    Error = BetErrorStatusModels.BonusStakeTooLow;
                }
                else
                {
                    Error = BetErrorStatusModels.BonusRejected;
                }
            }
            else if (placeBetResponse.StatusCode == "InvalidWaitingBetId" ||
                     placeBetResponse.StatusCode == "InvalidNewOffer" ||
                     placeBetResponse.StatusCode == "UnavailableWaitingBetId")
            {
                // All three codes show the same expired-offer error.
                IsFailed = true;
                Error = BetErrorStatusModels.OfferExpired;
            }
            else if (placeBetResponse.StatusCode == "PurchaseNotAccepted")
            {
                // A declined purchase is classified from the DeclinedBet details.
                if (declinedBet != null)
                {
                    // Only the first decline reason in the list is used.
                    var lastDeclineReason = declinedBet.DeclineReasons?.FirstOrDefault();
                    // A null reason Name falls back to the status code as the lookup key. If the
                    // lookup fails, control goes to the else branch that reports UnknownError.
                    if (lastDeclineReason != null &&
                        BetErrorStatusModels.EnterpriseBetErrorStatuses.TryGetValue(
                            lastDeclineReason.Name ?? placeBetResponse.StatusCode,
                            out var error))
                    {
                        // Customer-limit declines are split further by the reason text.
                        if (error == BetErrorStatusModels.CustomerLimitsError)
                        {
                            if (lastDeclineReason.Reason == BetErrorStatusModels.StakeTooHigh.EnterpriseKey)
                            {
                                // If MaxStake is below 0.1, nothing can be staked, so the bet
                                // shows MaxWagerReached. For example, MaxStake 0.05 gives
                                // MaxWagerReached, and 25 gives StakeTooHigh with 25 suggested. A
                                // null MaxStake fails this comparison and falls back to the slip's
                                // maximum.
                                if (declinedBet.MaxStake < 0.1m)
                                {
                                    DeclineReasonName = lastDeclineReason.Name;
                                    DeclineReasonDescription = lastDeclineReason.Reason;
                                    Error = BetErrorStatusModels.MaxWagerReached;
                                }
                                else
                                {
                                    // The offered maximum becomes the suggested stake.
                                    Error = BetErrorStatusModels.StakeTooHigh;
                                    PreApprovedAmount = declinedBet.MaxStake ??
                                                        slipBetContainerViewModel?.SlipBetViewModel?.InputStake?.MaxStake;
                                }
                            }
                            else if (lastDeclineReason.Reason == BetErrorStatusModels.LimitReached.EnterpriseKey)
                            {
                                // For these named limits, the reason name and text are kept for
                                // display or logging along with the specific error.
                                DeclineReasonName = lastDeclineReason.Name;
                                DeclineReasonDescription = lastDeclineReason.Reason;
                                Error = BetErrorStatusModels.LimitReached;
                            }
                            else if (lastDeclineReason.Reason ==
                                     BetErrorStatusModels.MaxRepeatedBetsReached.EnterpriseKey)
                            {
                                DeclineReasonName = lastDeclineReason.Name;
                                DeclineReasonDescription = lastDeclineReason.Reason;
                                Error = BetErrorStatusModels.MaxRepeatedBetsReached;
                            }
                            else if (lastDeclineReason.Reason == BetErrorStatusModels.MaxWagerReached.EnterpriseKey)
                            {
                                DeclineReasonName = lastDeclineReason.Name;
                                DeclineReasonDescription = lastDeclineReason.Reason;
                                Error = BetErrorStatusModels.MaxWagerReached;
                            }
                            else if (lastDeclineReason.Reason == "CustomerNotLoggedIn")
                            {
                                // A reason of not logged in still maps to UnknownError, but the
                                // reason is kept.
                                DeclineReasonName = lastDeclineReason.Name;
                                DeclineReasonDescription = lastDeclineReason.Reason;
                                Error = BetErrorStatusModels.UnknownError;
                            }
                            else if (lastDeclineReason.Reason == BetErrorStatusModels.StakeTooLow.EnterpriseKey)
                            {
                                // The suggested minimum is floored at 0.10. For example, MinStake
                                // 0.02 gives 0.10, a null value with no slip minimum gives 0.10,
                                // and 1.5 gives 1.5.
                                Error = BetErrorStatusModels.StakeTooLow;
                                PreApprovedAmount =
                                    Math.Max(declinedBet.MinStake ?? (slipBetContainerViewModel?.SlipBetViewModel?.InputStake?.MinStake ?? 0),0.10m);
                            }
                            else
                            {
                                // Any other limit reason keeps the error the table mapped.
                                DeclineReasonName = lastDeclineReason.Name;
                                DeclineReasonDescription = lastDeclineReason.Reason;
                                Error = error;
                            }
                        }
                        else if (lastDeclineReason.Name == BetErrorStatusModels.TokenNotValid.EnterpriseKey)
                        {
                            // Unlike most branches, this one does not copy the reason into
                            // DeclineReasonName.
                            Error = BetErrorStatusModels.TokenNotValid;
                        }
                        else if (lastDeclineReason.Name == BetErrorStatusModels.EarlyWinInvalid.EnterpriseKey)
                        {
                            // Follows the same pattern as the bonus branch, using the EarlyWin
                            // bounds, plus one extra case for a stake above a positive maximum.
                            IsFailed = true;
                            var slipBetViewModel = slipBetContainerViewModel?.SlipBetViewModel;
                            Stake = slipBetViewModel?.InputStake?.StakeAmount ?? 0;
                            
                            var reward = slipBetViewModel?.AppliedReward?.Reward;
                            var earlyWinMaxStake = reward?.EnterpriseBetPlacementRewardModel?.EarlyWin?.MaxStake ?? 0;
                            var earlyWinMinStake = reward?.EnterpriseBetPlacementRewardModel?.EarlyWin?.MinStake ?? 0;
                            PreApprovedAmount = earlyWinMaxStake;

                            // Max winnings is checked first, then the minimum, then the maximum.
                            // For example, max 20, min 2, stake 30 and no MaxWinnings reach the
                            // too-high branch. A maximum of 0 skips that branch and gives
                            // EarlyWinInvalid.
                            if (Stake > earlyWinMaxStake 
                                && reward is { BookieReward: { MaxWinnings: { } } } 
                                && slipBetViewModel?.InputStake?.ToPayAmount > reward.BookieReward.MaxWinnings)
                            {
                                Error = BetErrorStatusModels.MaxWinningsExceeded;
                            }
                            else if (Stake < earlyWinMinStake)
                            {
                                PreApprovedAmount = earlyWinMinStake;
                                Error = BetErrorStatusModels.BonusStakeTooLow;
                            }
                            else if (Stake > earlyWinMaxStake && earlyWinMaxStake > 0.0m)
                            {
                                // 955 - if the offer is too high then need to error like a Qualifying offer too large
                                Error = FeatureManager.IsNewBetPlacementMessagingEnabled() ? BetErrorStatusModels.EarlyWinInvalidStakeTooHigh : BetErrorStatusModels.BonusStakeTooHigh;
                            }
                            else
                            {
                                Error = BetErrorStatusModels.EarlyWinInvalid;
                            }
                        }
                        else if (lastDeclineReason.Name == BetErrorStatusModels.QualifyingBetInvalid.EnterpriseKey)
                        {
                            // Follows the same sequence as the early-win branch, using the
                            // QualifyingBet bounds.
                            IsFailed = true;
                            var slipBetViewModel = slipBetContainerViewModel?.SlipBetViewModel;
                            Stake = slipBetViewModel?.InputStake?.StakeAmount ?? 0;

                            var reward = slipBetViewModel?.AppliedReward?.Reward;
                            var qualifyingBetMaxStake = reward?.EnterpriseBetPlacementRewardModel?.QualifyingBet?.MaxStake ?? 0;
                            var qualifyingBetMinStake = reward?.EnterpriseBetPlacementRewardModel?.QualifyingBet?.MinStake ?? 0;
                            PreApprovedAmount = qualifyingBetMaxStake;

                            // The to pay amount of the qualifying bet is different than the to pay amount of the reward / free bet
                            // QualifyingBet: the selected value in the input stake 
                            // Reward/FreeBet: max value of the reward
                            if (Stake > qualifyingBetMaxStake 
                                && reward is { BookieReward: { MaxWinnings: { } } } 
                                && slipBetViewModel?.InputStake?.ToPayAmount > reward.BookieReward.MaxWinnings)
                            {
                                Error = BetErrorStatusModels.MaxWinningsExceeded;
                            }
                            else if (Stake < qualifyingBetMinStake)
                            {
                                PreApprovedAmount = qualifyingBetMinStake;
                                Error = BetErrorStatusModels.BonusStakeTooLow;
                            }
                            else if (Stake > qualifyingBetMaxStake && qualifyingBetMaxStake > 0.0m)
                            {
                                // 955 - if the offer is too high then need to error like a Qualifying offer too large
                                Error = FeatureManager.IsNewBetPlacementMessagingEnabled() ? BetErrorStatusModels.QualifyingBetInvalidStakeTooHigh : BetErrorStatusModels.BonusStakeTooHigh;
                            }
                            else
                            {
                                Error = BetErrorStatusModels.QualifyingBetInvalid;
                            }
                        }
                        else
                        {
                            // Any other mapped decline uses the table's error directly.
                            Error = error;
                        }
                    }
                    else
                    {
                        // When the lookup fails or there is no reason, the first reason's name and
                        // text are still recorded.
                        DeclineReasonName = declinedBet.DeclineReasons?.FirstOrDefault()?.Name;
                        DeclineReasonDescription = declinedBet.DeclineReasons?.FirstOrDefault()?.Reason;
                        Error = BetErrorStatusModels.UnknownError;
                    }

                    // Every declined purchase with a DeclinedBet fails here, including branches
                    // that did not set IsFailed themselves.
                    IsFailed = true;

                    // New odds are pushed to the slip when either odds value is present, whichever
                    // error was chosen above.
                    if (declinedBet.NewDisplayOdds != null || declinedBet.NewTrueOdds != null)
                    {
                        UpdateOddsChanged(slipBetContainerViewModel, declinedBet);
                    }
                }
                else
                {
                    IsFailed = true;
                    // A fixed marker is stored as the reason name because there is no decline
                    // detail to report.
                    DeclineReasonName = "declinedBet is null";
                    Error = BetErrorStatusModels.UnknownError;
                }
            }
            else if (PlacedBetResponse.StatusCode == BetErrorStatusModels.OfferClosed.EnterpriseKey)
            {
                // PlacedBetResponse is the same object as placeBetResponse, which was assigned at
                // the top of this constructor. The raw code is kept as the reason name.
                IsFailed = true;
                DeclineReasonName = placeBetResponse.StatusCode;
                Error = BetErrorStatusModels.OfferClosed;
            }
            else if (PlacedBetResponse.StatusCode == BetErrorStatusModels.OfferSuspended.EnterpriseKey)
            {
                IsFailed = true;
                DeclineReasonName = placeBetResponse.StatusCode;
                Error = BetErrorStatusModels.OfferSuspended;
            }
            else if (PlacedBetResponse.StatusCode ==
                     BetErrorStatusModels.InvalidSelectionForProgressiveParlay.EnterpriseKey)
            {
                IsFailed = true;
                DeclineReasonName = placeBetResponse.StatusCode;
                Error = BetErrorStatusModels.InvalidSelectionForProgressiveParlay;
            }
            else if (PlacedBetResponse.StatusCode ==
                     BetErrorStatusModels.MaxNumberOfSelectionsForProgressiveParlay.EnterpriseKey)
            {
                IsFailed = true;
                DeclineReasonName = placeBetResponse.StatusCode;
                Error = BetErrorStatusModels.MaxNumberOfSelectionsForProgressiveParlay;
            }
            else if (PlacedBetResponse.StatusCode ==
                     BetErrorStatusModels.MinNumberOfSelectionsForProgressiveParlay.EnterpriseKey)
            {
                IsFailed = true;
                DeclineReasonName = placeBetResponse.StatusCode;
                Error = BetErrorStatusModels.MinNumberOfSelectionsForProgressiveParlay;
            }
            else if (placeBetResponse.StatusCode != null)
            {
                // Any other non-null code is reported as a communication error, with the raw code
                // kept.
                IsFailed = true;
                DeclineReasonName = placeBetResponse.StatusCode;
                Error = BetErrorStatusModels.CommunicationError;
            }
            else
            {
                // A null status code with no bet in the reply cannot be interpreted.
                if (placedBet == null)
                {
                    IsFailed = true;
                    DeclineReasonName = "placedBet is null";
                    Error = BetErrorStatusModels.UnknownError;
                }
                else
                {
                    // The bet is pending only when its status exactly matches the
                    // awaiting-live-approval key.
                    IsPending = placedBet.Status == BetStatusModels.AwaitingApprovalLive.EnterpriseKey;
                    // DelayPeriod is scaled by 1000, and a missing value gives 0. For example, a
                    // DelayPeriod of 7 gives 7000.
                    DelayBeforeAcceptingBet = placedBet != null ? placedBet.DelayPeriod.GetValueOrDefault() * 1000 : 0;
                    // Both ids come from the waitingBetId argument rather than from the reply.
                    WaitingBetId = waitingBetId;
                    BetId = waitingBetId;

                    // A bet awaiting approval is reported as failed with BetUnderReview. A
                    // NegotiationFlow carrying the bet and the waiting id is attached to the
                    // container that was passed in.
                    if (placedBet.Status == BetStatusModels.AwaitingApproval.EnterpriseKey)
                    {
                        IsFailed = true;
                        Error = BetErrorStatusModels.BetUnderReview;
                        // Keep the waiting bet id until its review is accepted/declined
                        slipBetContainerViewModel.NegotiationFlow =
                            new NegotiationFlow(placedBet, waitingBetId);
                    }
                }
            }
        }

        /// <summary>
        /// Public, so callers can also override the outcome after construction. It always marks the
        /// result failed.
        /// </summary>
        public void SetBasicErrorDetails(string statusCode, BetErrorStatusModel error)
        {
            IsFailed = true;
            DeclineReasonName = statusCode;
            Error = error;
        }

        /// <summary>
        /// Pushes the new combined odds from a declined bet into the matching slip odds model. It
        /// then updates each single leg and broadcasts the new odds per outcome id.
        /// </summary>
        private static void UpdateOddsChanged(SlipBetContainerViewModel slipBetContainerViewModel,
            DeclinedBet declinedBet)
        {
            IEnumerable<SingleInParlay> singlesInParlay = null;

            // For a parlay, the combined odds are updated and its singles are kept for the
            // per-selection pass below.
            if (slipBetContainerViewModel is SlipParlayBetContainerViewModel slipParlay)
            {
                (slipParlay.GetSlipParlay().SlipOdds as SlipParlayOddsViewModel)
                    .UpdateEnterpriseOdds(declinedBet.NewDisplayOdds, declinedBet.NewTrueOdds);
                singlesInParlay = slipParlay.SinglesInParlay;
            }
            else if (slipBetContainerViewModel is SlipRoundRobinBetContainerViewModel slipRr)
            {
                (slipRr.GetSlipRoundRobin().SlipOdds as SlipParlayOddsViewModel)
                    .UpdateEnterpriseOdds(declinedBet.NewDisplayOdds, declinedBet.NewTrueOdds);

                // A round robin also writes the new odds into its EnterpriseBet.
                var rrModel = slipRr.GetSlipRoundRobin().RoundRobinModel;
                rrModel.EnterpriseBet.DisplayOdds = declinedBet.NewDisplayOdds;
                rrModel.EnterpriseBet.TrueOdds = declinedBet.NewTrueOdds;
                singlesInParlay = slipRr.SinglesInRoundRobin;
            }
            else if (slipBetContainerViewModel is SlipSingleBetContainerViewModel slipSingle)
            {
                // For a single bet, singlesInParlay stays null, so the loop below matches nothing
                // but still sends its messages.
                slipSingle?.GetSlipSingle().SlipOdds
                    .UpdateEnterpriseOdds(declinedBet.NewDisplayOdds, declinedBet.NewTrueOdds);
            }

            if (declinedBet.Selections != null)
            {
                // Selections have similar structure as singlesInParlay
                // and a outcome id which is used to search by in singlesInParlay
                // Either way we want to update odds of selections, singlesInParlay and when we need to display them somewhere
                foreach (var selection in declinedBet.Selections)
                {
                    // Skip odds updates if not valid
                    if (selection.NewDisplayOdds == null && selection.NewTrueOdds == null)
                    {
                        // A selection with neither new odds value changes nothing and sends no
                        // message.
                        continue;
                    }
                    
                    // Update odds in singlesInParlay
                    var singleUpdated = singlesInParlay?.FirstOrDefault(single =>
                        single.SlipSingle.SelectedOutcomeModel?.OutcomeId == selection.Id);
                    // The single leg is matched by comparing its selected OutcomeId with the
                    // selection id.
                    singleUpdated?.SlipOdds?.UpdateEnterpriseOdds(selection.NewDisplayOdds, selection.NewTrueOdds);

                    // Send message to tell odds updated for this outcome id
                    var messageForOutcome = $"validated-odds-outcome-{selection.Id}";
                    // The topic includes the selection id, and the payload is the display odds
                    // followed by the true odds. The message is sent even when no single leg
                    // matched.
                    SafeMessagingCenter.Send<object, Tuple<string, decimal?>>(selection, messageForOutcome,
                        Tuple.Create(selection.NewDisplayOdds, selection.NewTrueOdds));
                }
            }
        }

        /// <summary>
        /// This is the container passed to the constructor, and it may have been changed during
        /// construction.
        /// </summary>
        public SlipBetContainerViewModel SlipBetContainerViewModel { get; }

        /// <summary>
        /// This can be null on the bookie path when the reply carried no mapped error.
        /// </summary>
        public BetErrorStatusModel Error { get; protected set; }

        public bool IsPending { get; }
        /// <summary>
        /// Set from the reply status on the bookie path. On the enterprise path it is set by each
        /// error branch and by SetBasicErrorDetails.
        /// </summary>
        public bool IsFailed { get; private set; }
        public string BetId { get; }
        public string WaitingBetId { get; }
        public decimal Stake { get; }
        public int DelayBeforeAcceptingBet { get; }
        /// <summary>
        /// This is the amount offered to the user after a limit or bonus decline, such as the
        /// maximum or minimum stake.
        /// </summary>
        public decimal? PreApprovedAmount { get; }
        public double? RemainingAmount { get; }
        public List<PbaOption> PbaOptions { get; }
        public string ErrorString { get; }

        /// <summary>
        /// Holds the raw status code, the decline reason name or a marker string, depending on the
        /// branch.
        /// </summary>
        public string DeclineReasonName { get; set; }
        public string DeclineReasonDescription { get; set; }
        public PlaceBetResponse PlacedBetResponse { get; }
    }
}
