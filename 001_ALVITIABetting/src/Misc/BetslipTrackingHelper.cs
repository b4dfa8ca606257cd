/*
 * Turns bet-slip activity into analytics events for the shared tracker, the IBrazeService custom
 * event and AnalyticTracker traces. Most events are built as property dictionaries and sent at
 * once, each tagged with the current QuickBetType. Bet placement works in phases: StartBetTimer
 * runs first, then TrackBetSuccess and TrackBetFailure queue one dictionary per bet, and
 * ReportBetSuccess or ReportBetFailure stops the timer, adds the shared slip counters, sends the
 * queue and resets it. The AddTrackingDetails methods copy placement results onto each outcome's
 * tracking data, and TrackBetAttempts later reads that data back. A per-instance cache keyed by
 * SGP id keeps each SGP selection from sending more than one OutcomeSelection event.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using ALVITIA.Betting.Analytics;
using ALVITIA.Betting.Api.SameGameParlay;
using ALVITIA.Betting.Api.Wager.Contracts;
using ALVITIA.Betting.Constants;
using ALVITIA.Betting.Extensions;
using ALVITIA.Betting.Models;
using ALVITIA.Betting.Models.ProgressiveParlay;
using ALVITIA.Betting.ViewModels;
using ALVITIA.Betting.ViewModels.BetSlip.ProgressiveParlay;
using ALVITIA.Betting.ViewModels.BetSlip.SameGameParlay;
using ALVITIA.Native;
using ALVITIA.Native.Extensions;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Misc;
using ALVITIA.Native.Utilities.Features;
using ALVITIA.Inf.Native.Interfaces;
using FendeFen.EventTracker.DependencyServices;
using ALVITIA.Inf.Native.Logger;
using ALVITIA.Native.ViewModels;
using ALVITIA.Inf.Native.Extensions;

namespace ALVITIA.Betting.Misc
{
    /// <summary>
    /// Keeps state across the life of one bet slip: pending input taps, the placement stopwatch,
    /// queued success and failure dictionaries, PBA state and the cache of SGP selections already
    /// reported.
    /// </summary>
    public class BetslipTrackingHelper : IProgressiveParlayBetSlipTracking
    {
        /// <summary>
        /// Prepended to the event names sent by ReportBetSuccess and ReportBetFailure; with the
        /// default these are "BetSlip-Success" and "BetSlip-Failure".
        /// </summary>
        public string TrackingPrefix { get; set; } = "BetSlip-";

        /// <summary>
        /// Filled by callers with one entry per stake input. TrackBetInputString sends a Tap event
        /// for each value and then replaces the dictionary with an empty one.
        /// </summary>
        public Dictionary<string, BetslipInputTrackingObject> BetSlipReferenceKeyToTrackingObjectDictionary { get; set; } = new Dictionary<string, BetslipInputTrackingObject>();

        /// <summary>
        /// Set by the caller and read only when a report is built. It goes into
        /// "delayBeforeAcceptingBet" on success and failure events and into MarketDelay in
        /// AddSharedTrackingDetails.
        /// </summary>
        public int DelayBeforeAcceptingBet { get; set; }

        /// <summary>
        /// Replaced by StartBetTimer and read only by StopBetTimer. Until StartBetTimer is called,
        /// stopping it gives an elapsed time of zero.
        /// </summary>
        private Stopwatch _betPlacementTimer = new Stopwatch();

        /// <summary>
        /// Queue filled by TrackBetSuccess and drained by ReportBetSuccess. Item1 holds the main
        /// success properties and Item2 holds the older property set, which goes to the
        /// IBrazeService "BetPlaced" event.
        /// </summary>
        private List<Tuple<Dictionary<string, object>, Dictionary<string, object>>> _listOfSuccesfulBetDictionaryTuples = new List<Tuple<Dictionary<string, object>, Dictionary<string, object>>>();
        /// <summary>
        /// Queue filled by TrackBetFailure and drained by ReportBetFailure. Each dictionary gets
        /// the shared counters added just before it is sent.
        /// </summary>
        private List<Dictionary<string, object>> _listOfFailedBetDictionaries = new List<Dictionary<string, object>>();
        /// <summary>
        /// Set from outside during placement. It is sent as "didGetFollowUpDelayedChecks", and both
        /// Report methods clear it to false in their finally block.
        /// </summary>
        public bool DidGetFollowUpDelayedChecks { get; set; }
        /// <summary>
        /// Counts taps on suggested stake values. It is reset to 0 by both Report methods, and
        /// together with OnlySuggestedValues it produces the derived "only suggested values" flag.
        /// </summary>
        public int SuggestedValuesTapCount { get; set; }
        /// <summary>
        /// Starts true and is reset to true after each report. Callers presumably clear it when a
        /// stake is typed by hand. The value sent is OnlySuggestedValues &amp;&amp;
        /// SuggestedValuesTapCount &gt; 0, so with zero taps it is sent as false even while this is
        /// true.
        /// </summary>
        public bool OnlySuggestedValues { get; set; } = true;

        /// <summary>
        /// Chooses the "accept" or "partial" label in TrackPBABetPlacement. InitializePBAState and
        /// ResetPBATracking both set it back to true, so only a change made between those calls
        /// gives "partial".
        /// </summary>
        public bool IsPBAacceptSelected { get; set; } = false;

        /// <summary>
        /// Milliseconds measured by the last StopBetTimer call. It is 0 until the first stop, and
        /// it is read again by AddSharedTrackingDetails as PlacementDelayTotal.
        /// </summary>
        private double _totalBetPlacementTime;
        /// <summary>
        /// Guard for TrackPBABetPlacement. Only InitializePBAState sets it, and each
        /// TrackPBABetPlacement call clears it through ResetPBATracking.
        /// </summary>
        private bool _isPBAActivated = false;
        private decimal _PBApreApprovedAmount = 0.0M;
        private decimal _PBAforAcceptanceAmount = 0.0M;

        /// <summary>
        /// Shared context object passed to the share-bet and max-selection analytic events, so both
        /// see the same placement context.
        /// </summary>
        public BetslipAnalytics.BetPlacementTelemetryContext TelemetryContext = new BetslipAnalytics.BetPlacementTelemetryContext();

        /// <summary>
        /// Sends one Tap event for each pending stake input, then clears the pending set so the
        /// next call does not send the same inputs again.
        /// </summary>
        public void TrackBetInputString()
        {
            try
            {
                // Values are null-checked with ?. so a null entry still sends a Tap, with null
                // outcome, stake and bet type.
                foreach (var value in BetSlipReferenceKeyToTrackingObjectDictionary.Values)
                {
                    var earlyTrackingDictionary = new Dictionary<string, object> {
                        { "Outcome_id", value?.OutcomeId },
                        { "Page", BettingApp.Instance.DependencyLocator.Get<INavigationContext>()?.GetCurrentPageType() },
                        { "Element_type", "Button" },
                        { "Text", value?.InputStake },
                        { TrackingConstants.BET_TYPE, value?.BetType }
                    };
                    // QuickBetType is added to each event because it is read live from the bet
                    // slip view model and not stored on the tracking object.
                    AddQuickBetType(earlyTrackingDictionary);
                    BettingApp.Instance.DependencyLocator.Get<IXamarinTracker>()?.TrackEvent("Tap",
                        earlyTrackingDictionary, false);
                }

                // The dictionary is swapped out only after the loop finishes. If an exception is
                // thrown partway, the catch skips this line and the entries stay queued.
                BetSlipReferenceKeyToTrackingObjectDictionary = new Dictionary<string, BetslipInputTrackingObject>();
            }
            catch (Exception e)
            {

            }
        }

        /// <summary>
        /// List overload for a stake under the minimum. It passes minStake and a null maxStake,
        /// which makes the shared method choose the "WagerBelowTheLimit" event.
        /// </summary>
        public void TrackWagerBelowTheLimit(double wager, string betType, List<BaseSelectedOutcomeModel> selectedOutcomeModels, string odds, RewardListItemViewModel rewardListItemViewModel, decimal? minStake, string splitBetId = null) => TrackWagerExceedsTheLimit(
            wager, betType, selectedOutcomeModels, odds, rewardListItemViewModel, minStake, null, splitBetId);

        /// <summary>
        /// List overload for a stake over the maximum. It passes a null minStake, so the event name
        /// stays "WagerAboveTheLimit" and "MaxStake" is added.
        /// </summary>
        public void TrackWagerAboveTheLimit(double wager, string betType, List<BaseSelectedOutcomeModel> selectedOutcomeModels, string odds, RewardListItemViewModel rewardListItemViewModel, decimal? maxStake, string splitBetId = null) => TrackWagerExceedsTheLimit(
            wager, betType, selectedOutcomeModels, odds, rewardListItemViewModel, null, maxStake, splitBetId);

        /// <summary>
        /// Builds one limit event for a multi-outcome slip. Outcome ids are collected into one
        /// string, and the event name depends on which of minStake and maxStake is non-null. Any
        /// exception while building or sending drops the event and is not rethrown.
        /// </summary>
        private void TrackWagerExceedsTheLimit(double wager, string betType, List<BaseSelectedOutcomeModel> selectedOutcomeModels, string odds, RewardListItemViewModel rewardListItemViewModel,
            decimal? minStake, decimal? maxStake, string splitBetId = null)
        {
            // A null list sends nothing at all. An empty list still sends an event, with an empty
            // "ProviderOutcomeIds".
            if (selectedOutcomeModels == null)
            {
                return;
            }

            try
            {
                string currentPageString = BettingApp.Instance.DependencyLocator.Get<INavigationContext>()?.GetCurrentPageType();
                var outcomeIds = new StringBuilder();

                // Each outcome adds one line ending in " ;". For example, a plain outcome "11"
                // followed by an SGP with selections "a" and "b" gives "11 ;", a newline, then "a,
                // b ;" and a newline.
                foreach (BaseSelectedOutcomeModel selectedOutcomeModel in selectedOutcomeModels)
                {
                    // A null OutcomeId marks an SGP leg, whose ids come from its selections. If
                    // there are no SGP selections either, that outcome adds nothing to the string.
                    if (selectedOutcomeModel.OutcomeId == null)
                    {
                        Selection[] selections = selectedOutcomeModel.SGPModel?.Selections;

                        if (selections != null)
                        {
                            var outcomeIdsInSgp =
                                selections.Where(selection => selection != null).Select(selection => selection?.Id);
                            var outcomeIdsInSgpString = string.Join(", ", outcomeIdsInSgp);
                            outcomeIds.AppendLine(outcomeIdsInSgpString + " ;");
                        }
                    }
                    else
                    {
                        outcomeIds.AppendLine(selectedOutcomeModel.OutcomeId + " ;");
                    }
                }

                var properties = new Dictionary<string, object>
                {
                    {"Page", currentPageString},
                    {TrackingConstants.WAGER, wager},
                    {TrackingConstants.BET_TYPE, betType},
                    {"ProviderOutcomeIds", outcomeIds.ToString()},
                };

                var eventName = "WagerAboveTheLimit";

                // minStake wins when both bounds are given. In that case only "MinStake" is added
                // and maxStake is ignored.
                if (minStake != null)
                {
                    eventName = "WagerBelowTheLimit";
                    properties.Add("MinStake", minStake);
                }
                else if (maxStake != null)
                {
                    properties.Add("MaxStake", maxStake);
                }

                if (odds != null)
                {
                    properties.Add(TrackingConstants.ODDS, odds);
                }

                if (splitBetId != null)
                {
                    properties.Add(TrackingConstants.SPLIT_BET_ID, splitBetId);
                }

                // AddQuickBetType writes through the indexer, so it can run after the other keys
                // without any risk of a duplicate-key exception.
                AddQuickBetType(properties);
                var reward = rewardListItemViewModel?.Reward;

                // The bonus id and bonus type are added only when a bookie reward is attached.
                // Otherwise both keys are left out.
                if (reward?.BookieReward != null)
                {
                    properties.Add(TrackingConstants.BONUS_ID, reward.BookieReward.BonusId);
                    properties.Add(TrackingConstants.BONUS_TYPE, reward.BookieReward.RewardType);
                }

                BettingApp.Instance.DependencyLocator.Get<IXamarinTracker>()?.TrackEvent(eventName, properties, false);
            }
            catch (Exception e)
            {
            }
        }

        /// <summary>
        /// Single-outcome overload for a stake under the minimum. The shared method takes maxStake
        /// before minStake, so null goes first and minStake second.
        /// </summary>
        public void TrackWagerBelowTheLimit(double wager, string betType, BaseSelectedOutcomeModel selectedOutcomeModel, RewardListItemViewModel rewardListItemViewModel, decimal? minStake, string splitBetId = null) => TrackWagerExceedsLimit(
            wager, betType, selectedOutcomeModel, rewardListItemViewModel, null, minStake, splitBetId);

        /// <summary>
        /// Single-outcome overload for a stake over the maximum. maxStake fills the first limit
        /// slot and minStake is null.
        /// </summary>
        public void TrackWagerAboveTheLimit(double wager, string betType, BaseSelectedOutcomeModel selectedOutcomeModel, RewardListItemViewModel rewardListItemViewModel, decimal? maxStake, string splitBetId = null) => TrackWagerExceedsLimit(
            wager, betType, selectedOutcomeModel, rewardListItemViewModel, maxStake, null, splitBetId);

        /// <summary>
        /// Builds a limit event for one outcome, with the sport type, odds and provider ids taken
        /// from it. A null outcome is reported only for teaser and round robin bets, which have no
        /// single outcome.
        /// </summary>
        private void TrackWagerExceedsLimit(double wager, string betType, BaseSelectedOutcomeModel selectedOutcomeModel, RewardListItemViewModel rewardListItemViewModel,
            decimal? maxStake, decimal? minStake, string splitBetId = null)
        {
            if (selectedOutcomeModel == null)
            {
                // For any other bet type, a null outcome sends nothing and the method returns
                // straight away.
                if (betType == "teaser" || betType == "roundRobin")
                {
                    try
                    {
                        string currentPageString = BettingApp.Instance.DependencyLocator.Get<INavigationContext>()?.GetCurrentPageType();
                        var properties = new Dictionary<string, object>
                        {
                            {"Page", currentPageString},
                            {TrackingConstants.WAGER, wager},
                            {TrackingConstants.BET_TYPE, betType},
                            {TrackingConstants.SPORT_TYPE, "Unknown"},
                        };

                        // Same min-over-max rule as the list version. Unlike the non-null path
                        // below, this branch uses else-if, so "MaxStake" is added only when
                        // minStake is null.
                        var eventName = "WagerAboveTheLimit";

                        if (minStake != null)
                        {
                            eventName = "WagerBelowTheLimit";
                            properties.Add("MinStake", minStake);
                        }
                        else if (maxStake != null)
                        {
                            properties.Add("MaxStake", maxStake);
                        }

                        if (splitBetId != null)
                        {
                            properties.Add(TrackingConstants.SPLIT_BET_ID, splitBetId);
                        }

                        AddQuickBetType(properties);

                        var reward = rewardListItemViewModel?.Reward;

                        if (reward?.BookieReward != null)
                        {
                            properties.Add(TrackingConstants.BONUS_ID, reward.BookieReward.BonusId);
                            properties.Add(TrackingConstants.BONUS_TYPE, reward.BookieReward.RewardType);
                        }

                        BettingApp.Instance.DependencyLocator.Get<IXamarinTracker>()?.TrackEvent(eventName, properties, false);
                    }
                    catch (Exception e)
                    {
                        // This branch logs the exception as a warning before dropping the event.
                        // The non-null path below drops it without logging.
                        Log.Warning($"{e?.Message}; {e?.StackTrace}");
                    }
                }

                return;
            }

            try
            {
                // Resolves the sport name. A DisplayGroupId that parses to an int equal to a
                // defined SportIdEnum value is replaced by that member's name. Any other
                // DisplayGroupId is sent as is, and a null one leaves "Unknown".
                var sportIdEnumValues = Enum.GetValues(typeof(SportIdEnum));
                string sportTypeName = "Unknown";

                if (selectedOutcomeModel.DisplayGroupId != null)
                {
                    sportTypeName = selectedOutcomeModel.DisplayGroupId ?? "";

                    foreach (int sportIdEnumValue in sportIdEnumValues)
                    {
                        if (int.TryParse(selectedOutcomeModel.DisplayGroupId, out int displayGroupId) && sportIdEnumValue == displayGroupId)
                        {
                            sportTypeName = Enum.GetName(typeof(SportIdEnum), sportIdEnumValue);
                        }
                    }
                }

                string currentPageString = BettingApp.Instance.DependencyLocator.Get<INavigationContext>()?.GetCurrentPageType();

                // For "sgp" bets the odds are the SGP TrueOdds as a string, falling back to the
                // first selection's TrueOdds. Other bet types use SelectionTrueOdds.
                // ProviderOutcomeIds uses providerOutcomeId if present, otherwise the SGP
                // selection ids joined with ", ", otherwise an empty string.
                var properties = new Dictionary<string, object>
                {
                    {"Page", currentPageString},
                    {TrackingConstants.WAGER, wager},
                    {TrackingConstants.BET_TYPE, betType},
                    {TrackingConstants.SPORT_TYPE, sportTypeName},
                    {TrackingConstants.ODDS, betType == "sgp" ? (object)(selectedOutcomeModel.SGPModel?.TrueOdds?.ToString() ?? selectedOutcomeModel.SGPModel?.Selections?.FirstOrDefault()?.TrueOdds?.ToString()) : selectedOutcomeModel.OutcomeModel?.SelectionTrueOdds},
                    {"ProviderOutcomeIds", selectedOutcomeModel.OutcomeModel?.providerOutcomeId ?? string.Join(", ", selectedOutcomeModel.SGPModel?.Selections?.Select(selection => selection.Id) ?? new string[0])}
                };

                var eventName = "WagerAboveTheLimit";

                // minStake and maxStake are checked separately here. If both are given, the event
                // is "WagerBelowTheLimit" and carries both keys.
                if (minStake != null)
                {
                    eventName = "WagerBelowTheLimit";
                    properties.Add("MinStake", minStake);
                }

                if (maxStake != null)
                {
                    properties.Add("MaxStake", maxStake);
                }

                if (splitBetId != null)
                {
                    properties.Add(TrackingConstants.SPLIT_BET_ID, splitBetId);
                }

                AddQuickBetType(properties);

                // IsLiveBet and IsInHouseSGP are added only on this path. The teaser and round
                // robin branch above has no outcome to read them from.
                properties.Add("IsLiveBet", selectedOutcomeModel.IsEventLive);

                if (selectedOutcomeModel.SGPModel != null)
                {
                    properties.Add("IsInHouseSGP", selectedOutcomeModel.SGPModel?.IsInHouseSgp);
                }

                var reward = rewardListItemViewModel?.Reward;

                if (reward?.BookieReward != null)
                {
                    properties.Add(TrackingConstants.BONUS_ID, reward.BookieReward.BonusId);
                    properties.Add(TrackingConstants.BONUS_TYPE, reward.BookieReward.RewardType);
                }

                BettingApp.Instance.DependencyLocator.Get<IXamarinTracker>()?.TrackEvent(eventName, properties, false);
            }
            catch (Exception e)
            {
            }
        }

        /// <summary>
        /// Sends which wager-split learn-more link was tapped, tied to the split bet id.
        /// Enum.GetName returns null for a value that is not defined in the enum.
        /// </summary>
        public void TrackWagerSplitLearnMoreClick(WagerSplitLearnMoreType learnMoreType, string splitBetId)
        {
            try
            {
                string currentPageString = BettingApp.Instance.DependencyLocator.Get<INavigationContext>()?.GetCurrentPageType();

                var properties = new Dictionary<string, object>
                {
                    {"Page", currentPageString},
                    {"LearnMoreType", Enum.GetName(typeof(WagerSplitLearnMoreType), learnMoreType)},
                    {TrackingConstants.SPLIT_BET_ID, splitBetId}
                };

                BettingApp.Instance.DependencyLocator.Get<IXamarinTracker>()?.TrackEvent("WagerSplitLearnMoreClick", properties, false);
            }
            catch (Exception e)
            {
            }
        }

        /// <summary>
        /// Min variant. A non-null minStake turns the event into "WagerApplyMinAmountButton".
        /// </summary>
        public void TrackPayoutInfoEnforcedMinLimitButtonTapped(double wager, string betType, RewardListItemViewModel rewardListItemViewModel, decimal? minStake) => TrackPayoutInfoEnforcedLimitButtonTapped(
            wager, betType, rewardListItemViewModel, minStake, null);

        /// <summary>
        /// Max variant. minStake is null here, so the event keeps its default name
        /// "WagerApplyMaxAmountButton".
        /// </summary>
        public void TrackPayoutInfoEnforcedMaxLimitButtonTapped(double wager, string betType, RewardListItemViewModel rewardListItemViewModel, decimal? maxStake) => TrackPayoutInfoEnforcedLimitButtonTapped(
            wager, betType, rewardListItemViewModel, null, maxStake);

        /// <summary>
        /// Records a tap on the button that applies the enforced stake limit. It has the same
        /// structure as the limit events, with different event names and no outcome data. Failures
        /// are logged as warnings.
        /// </summary>
        private void TrackPayoutInfoEnforcedLimitButtonTapped(double wager, string betType, RewardListItemViewModel rewardListItemViewModel, decimal? minStake, decimal? maxStake)
        {
            try
            {
                string currentPageString = BettingApp.Instance.DependencyLocator.Get<INavigationContext>()?.GetCurrentPageType();
                var properties = new Dictionary<string, object>
                {
                    {"Page", currentPageString},
                    {TrackingConstants.WAGER, wager},
                    {TrackingConstants.BET_TYPE, betType}
                };

                var eventName = "WagerApplyMaxAmountButton";

                if (minStake != null)
                {
                    eventName = "WagerApplyMinAmountButton";
                    properties.Add("MinStake", minStake);
                }

                if (maxStake != null)
                {
                    properties.Add("MaxStake", maxStake);
                }

                AddQuickBetType(properties);

                var reward = rewardListItemViewModel?.Reward;

                if (reward?.BookieReward != null)
                {
                    properties.Add(TrackingConstants.BONUS_ID, reward.BookieReward.BonusId);
                    properties.Add(TrackingConstants.BONUS_TYPE, reward.BookieReward.RewardType);
                }

                BettingApp.Instance.DependencyLocator.Get<IXamarinTracker>()?.TrackEvent(eventName, properties, false);
            }
            catch (Exception e)
            {
                Log.Warning($"{e?.Message}; {e?.StackTrace}");
            }
        }

        /// <summary>
        /// Sends whether the suggested-bets row was hidden or shown by the tap.
        /// </summary>
        public void TrackHideSuggestedBetsTap(bool isHidden)
        {
            try
            {
                var properties = new Dictionary<string, object>
                {
                    { "isHidden", isHidden }
                };

                BettingApp.Instance.DependencyLocator.Get<IXamarinTracker>()?.TrackEvent("HideSuggestedBetsTap", properties, false);
            }
            catch (Exception e)
            {

            }
        }

        /// <summary>
        /// Starts a PBA flow. It must be called before TrackPBABetPlacement, or that call sends
        /// nothing. The amounts are held until the next reset.
        /// </summary>
        public void InitializePBAState(decimal preApprovedAmounted, decimal forAcceptanceAmount)
        {
            _isPBAActivated = true;
            IsPBAacceptSelected = true;
            _PBApreApprovedAmount = preApprovedAmounted;
            _PBAforAcceptanceAmount = forAcceptanceAmount;
        }

        /// <summary>
        /// Sends the PBA "Place Bet" tap once for the current flow. The finally block resets the
        /// PBA state whether or not sending succeeds, so a second call sends nothing until
        /// InitializePBAState runs again.
        /// </summary>
        public void TrackPBABetPlacement()
        {
            if (!_isPBAActivated)
            {
                return;
            }

            try
            {
                var PBATrackingDictionary = new Dictionary<string, object>
                {
                    { "Context_type", "PBA Flow" },
                    { "Component", "Place Bet" },
                    { "Label", IsPBAacceptSelected ? "accept" : "partial" },
                    { "Pre_approved", _PBApreApprovedAmount },
                    { "For_acceptance", _PBAforAcceptanceAmount }
                };

                AddQuickBetType(PBATrackingDictionary);
                // The tracker is used here without a null check. A missing tracker throws, the
                // catch absorbs it, and the reset in finally still runs.
                BettingApp.Instance.DependencyLocator.Get<IXamarinTracker>()
                    .TrackEvent("Tap", PBATrackingDictionary, false);
            }
            catch(Exception e)
            {
            }
            finally
            {
                ResetPBATracking();
            }
        }

        /// <summary>
        /// Puts the PBA fields back to their starting values. IsPBAacceptSelected goes back to
        /// true, not false, so the next flow defaults to the "accept" label.
        /// </summary>
        public void ResetPBATracking()
        {
            IsPBAacceptSelected = true;
            _isPBAActivated = false;
            _PBAforAcceptanceAmount = 0.0M;
            _PBApreApprovedAmount = 0.0M;
        }

        /// <summary>
        /// Sends a Tap for a button on the action-required page, with the page name fixed and the
        /// context type supplied by the caller.
        /// </summary>
        public void TrackActionRequiredButtonClicked(string buttonText, string contextType)
        {
            try
            {
                var ActionRequiredTrackingDictionary = new Dictionary<string, object>
                {
                    { "Context_type", contextType },
                    { "Page", "ActionRequiredPage" },
                    { "Text", buttonText }
                };

                AddQuickBetType(ActionRequiredTrackingDictionary);
                BettingApp.Instance.DependencyLocator.Get<IXamarinTracker>()
                    .TrackEvent("Tap", ActionRequiredTrackingDictionary, false);
            }
            catch (Exception e)
            {
            }
        }

        /// <summary>
        /// Read fresh on every use from the shared bet slip state. It is null when there is no bet
        /// slip view model.
        /// </summary>
        private string QuickBetType => BettingApp.Instance.BetSlipState.BetSlipViewModel?.QuickBetType;

        /// <summary>
        /// Every event built in this class goes through here, so all of them carry the current
        /// QuickBetType, even when it is null. The indexer overwrites any existing key instead of
        /// throwing.
        /// </summary>
        private void AddQuickBetType(Dictionary<string, object> properties)
        {
            if(properties == null)
            {
                return;
            }

            properties["QuickBetType"] = QuickBetType;
        }

        /// <summary>
        /// A new Stopwatch is created on each start, so the time from any earlier placement is
        /// thrown away and not added to.
        /// </summary>
        public void StartBetTimer()
        {
            _betPlacementTimer = new Stopwatch();
            _betPlacementTimer.Start();
        }

        /// <summary>
        /// Stores the elapsed milliseconds. Both Report methods call this, and calling Stop on a
        /// stopwatch that is already stopped leaves Elapsed unchanged, so reporting both success
        /// and failure gives the same time.
        /// </summary>
        private void StopBetTimer()
        {
            _betPlacementTimer.Stop();
            _totalBetPlacementTime = _betPlacementTimer.Elapsed.TotalMilliseconds;
        }

        /// <summary>
        /// Returns true as soon as any non-null outcome is live. A null list, an empty list or a
        /// list of only null entries gives false.
        /// </summary>
        private bool IsLiveBet(List<BaseSelectedOutcomeModel> selectedOutcomeModels)
        {
            if (selectedOutcomeModels == null)
            {
                return false;
            }

            foreach (var selectedOutcomeModel in selectedOutcomeModels)
            {
                if (selectedOutcomeModel?.IsEventLive ?? false)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Returns true when any non-null outcome carries an SGP model marked in-house. A null
        /// IsInHouseSgp counts as false.
        /// </summary>
        private bool IsInHouseSGP(List<BaseSelectedOutcomeModel> selectedOutcomeModels)
        {
            if (selectedOutcomeModels == null)
            {
                return false;
            }

            foreach (var selectedOutcomeModel in selectedOutcomeModels)
            {
                if (selectedOutcomeModel != null && selectedOutcomeModel.SGPModel?.IsInHouseSgp == true)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Builds and queues one success dictionary pair per placed bet. Nothing is sent here;
        /// ReportBetSuccess adds the shared counters and sends the queue. The settings auto-accept
        /// mode is read once for the whole batch.
        /// </summary>
        public void TrackBetSuccess(List<PlacedBetModel> successfulBets, bool isAfterDelay = false)
        {
            // Taken from the user settings, not from the request, and an empty string when the
            // settings module is unavailable.
            var autoAcceptMode = _userSettingsModule?.GetOddsChangeAction().ToString()
                                 ?? "";

            foreach (var placedBet in successfulBets)
            {
                // legacy
                var earlyEnterpriseTelemetry = new Dictionary<string, object>();

                var editBetslipTrackingPropeties = new Dictionary<string, object>();
                try
                {
                    // couponRef is always the first bet's DisplayBetId, so every bet in one batch
                    // shares the same couponRef.
                    var couponRef = successfulBets.FirstOrDefault()?.DisplayBetId;
                    var slipBetContainerViewModel = placedBet.SlipBetContainerViewModel;

                    editBetslipTrackingPropeties["betTicketId"] = placedBet.DisplayBetId; //this is the friendly usable
                    editBetslipTrackingPropeties["couponRef"] = couponRef;
                    editBetslipTrackingPropeties["successType"] = placedBet.Type;
                    editBetslipTrackingPropeties["isKambi"] = false; //all of our bets are from enterprise now
                    var bonusOfferUsed = slipBetContainerViewModel?.SlipBetViewModel?.AppliedReward != null;
                    editBetslipTrackingPropeties["wasBonusOfferUsed"] = bonusOfferUsed;
                    editBetslipTrackingPropeties["offerStatus"] = slipBetContainerViewModel?.SlipBetViewModel
                        ?.AppliedReward?.Reward?.BookieReward?.RewardType;

                    editBetslipTrackingPropeties["isAfterDelay"] = isAfterDelay;
                    editBetslipTrackingPropeties["stake"] = placedBet.Stake;
                    editBetslipTrackingPropeties["WaitingBetId"] = placedBet?.TrackingWaitingBetId;
                    // A null response mode is sent as the text "None" so the property is never
                    // null.
                    if (placedBet.ResponseAutoAcceptMode == null)
                    {
                        editBetslipTrackingPropeties["responseAutoAcceptMode"] = "None";
                    }
                    else
                    {
                        editBetslipTrackingPropeties["responseAutoAcceptMode"] = placedBet.ResponseAutoAcceptMode;
                    }

                    editBetslipTrackingPropeties["settingsAutoAcceptMode"] = autoAcceptMode; //from user settings not necessarily what was in the request
                    editBetslipTrackingPropeties["currentPage"] = BettingApp.Instance.DependencyLocator.Get<INavigationContext>()?.GetCurrentPageType();

                    // The container type decides the outcome fields. Parlays and progressive
                    // parlays list every leg. Singles record one outcome plus the older
                    // per-outcome fields. Round robin records only its attempt type.
                    if (slipBetContainerViewModel is SlipParlayBetContainerViewModel parlayBetContainerViewModel)
                    {
                        // Computed once because the same string fills both the new "outcomeIds"
                        // property and the older "OutcomeIds" property.
                        var outcomeIdsForParlay = GetOutcomeIdsForParlay(parlayBetContainerViewModel.SlipParlayViewModel);
                        editBetslipTrackingPropeties["isLiveBet"] = IsLiveBet(parlayBetContainerViewModel.SlipParlayViewModel?.SelectedOutcomeModels);
                        editBetslipTrackingPropeties["isInHouseSGP"] = IsInHouseSGP(parlayBetContainerViewModel.SlipParlayViewModel?.SelectedOutcomeModels);
                        editBetslipTrackingPropeties["outcomeId"] = null;
                        editBetslipTrackingPropeties["outcomeIds"] = outcomeIdsForParlay;
                        editBetslipTrackingPropeties["sgpSelectionIds"] = GetSGPSelectionIdsForParlay(parlayBetContainerViewModel.SlipParlayViewModel);
                        editBetslipTrackingPropeties["attemptType"] = parlayBetContainerViewModel.AreTeasersSelected ? "teaser" : "parlay";
                        editBetslipTrackingPropeties["SourceOfSelections"] = GetSourceOfSelectionsForParlay(parlayBetContainerViewModel.SlipParlayViewModel);

                        // legacy
                        earlyEnterpriseTelemetry["IsParlay"] = true;
                        earlyEnterpriseTelemetry["OutcomeIds"] = outcomeIdsForParlay;
                    }
                    else if (slipBetContainerViewModel is SlipProgressiveParlayContainerViewModel progressiveParlayContainer)
                    {
                        // Progressive parlays store their outcomes in a different collection, so
                        // it is copied to a List to reuse IsLiveBet. In-house SGP is always false
                        // for them.
                        editBetslipTrackingPropeties["isLiveBet"] =
                            IsLiveBet(progressiveParlayContainer?.ProgressiveParlayOutcome?.SelectedOutcomeModels?.ToList());
                        editBetslipTrackingPropeties["IsInHouseSGP"] = false;
                        editBetslipTrackingPropeties["outcomeId"] = null;
                        editBetslipTrackingPropeties["outcomeIds"] = GetOutcomeIdsForProgressiveParlay(progressiveParlayContainer?.ProgressiveParlayOutcome);
                        editBetslipTrackingPropeties["SourceOfSelections"] = GetSourceOfSelectionsForProgressiveParlay(progressiveParlayContainer?.ProgressiveParlayOutcome);
                        // progressiveParlayContainer is dereferenced without ?. here, unlike the
                        // lines above it, so this line relies on the pattern match having made it
                        // non-null.
                        editBetslipTrackingPropeties["payTableDetails"] = GetPayTableDetailsForProgressiveParlay(progressiveParlayContainer.ProgressiveParlayViewModel);
                        editBetslipTrackingPropeties["attemptType"] = "progressiveParlay";
                    }
                    else if (slipBetContainerViewModel?.SlipBetViewModel is SlipSingleViewModel slipSingleViewModel)
                    {
                        // A flash bet takes precedence over SGP. A flash SGP single is reported as
                        // "flashbet".
                        var isFlashBet = slipBetContainerViewModel is SlipSingleBetContainerViewModel singleBetContainer &&
                                         singleBetContainer.IsFlashBet;
                        var selectedOutcomeModel = slipSingleViewModel?.SelectedOutcomeModel;
                        editBetslipTrackingPropeties["isLiveBet"] = selectedOutcomeModel?.IsEventLive;
                        editBetslipTrackingPropeties["isInHouseSGP"] = selectedOutcomeModel?.SGPModel?.IsInHouseSgp ?? false;
                        editBetslipTrackingPropeties["outcomeId"] = selectedOutcomeModel?.OutcomeId;
                        var isSGP = slipSingleViewModel.IsSGP;
                        editBetslipTrackingPropeties["attemptType"] = isFlashBet ? "flashbet" : (isSGP ? "sgp" : "single");

                        // SGP selection ids and prepack details are added only when the single is
                        // an SGP with at least one pick. A prepack source is added only when both
                        // a prepack id and PrePackInfo exist.
                        if (isSGP && slipSingleViewModel.SGPPicks.AnyAndNotNull())
                        {
                            editBetslipTrackingPropeties["sgpSelectionIds"] = GetSameGameParlaySelectionIds(slipSingleViewModel.SGPModel);

                            var prePackId = GetPrePackIdIfExists(slipSingleViewModel.SGPPicks);
                            if (!string.IsNullOrEmpty(prePackId))
                            {
                                editBetslipTrackingPropeties["prePackId"] = prePackId;
                                if (slipSingleViewModel.SGPModel.PrePackInfo != null)
                                {
                                    editBetslipTrackingPropeties["prePackSource"] = slipSingleViewModel.SGPModel.PrePackInfo.PrePackFeedId;
                                }
                            }
                        }

                        // legacy
                        earlyEnterpriseTelemetry["OutcomeId"] = selectedOutcomeModel?.OutcomeId;
                        earlyEnterpriseTelemetry["EventName"] = selectedOutcomeModel?.EventName;
                        earlyEnterpriseTelemetry["IsEventLive"] = selectedOutcomeModel?.IsEventLive;
                        earlyEnterpriseTelemetry["OfferLabel"] = selectedOutcomeModel?.OfferLabel;
                        earlyEnterpriseTelemetry["DisplayGroupId"] = selectedOutcomeModel?.DisplayGroupId;
                        earlyEnterpriseTelemetry["EventGroupId"] = selectedOutcomeModel?.EventGroupId;
                        earlyEnterpriseTelemetry["OutcomeLabel"] = selectedOutcomeModel?.OutcomeLabel;
                        earlyEnterpriseTelemetry["IsParlay"] = false;
                        earlyEnterpriseTelemetry["PageOfOrigin"] = BettingApp.Instance.DependencyLocator.Get<INavigationContext>()?.GetCurrentPageType();

                        // HostPage is converted with ToString; a null selected outcome gives null
                        // here instead of throwing.
                        editBetslipTrackingPropeties["SourceOfSelections"] = selectedOutcomeModel?.HostPage.ToString();
                    }
                    else if (slipBetContainerViewModel?.SlipBetViewModel is SlipRoundRobinViewModel)
                    {
                        editBetslipTrackingPropeties["attemptType"] = "roundRobin";
                    }

                    // Negotiation flow
                    if (slipBetContainerViewModel?.NegotiationFlow != null)
                    {
                        editBetslipTrackingPropeties["isNegotiationFlow"] = true;
                    }
                }
                catch (Exception e)
                {
                    continue; // skip the betslipTracking stuff for this bet which probably didnt go through, we will still track all succesful bets and all failiures though, not just the ones with a propper "trackingKey"
                }
                finally
                {
                    // Runs even after the catch's continue, so a bet whose properties threw
                    // partway is still queued with whatever keys were filled before the exception.
                    _listOfSuccesfulBetDictionaryTuples.Add(new Tuple<Dictionary<string, object>, Dictionary<string, object>>(editBetslipTrackingPropeties, earlyEnterpriseTelemetry));
                }
            }
        }

        /// <summary>
        /// Sends every queued success. For each bet it adds the timer value and slip-wide counters,
        /// sends "Success" with the prefix to the tracker, and sends the older properties as
        /// "BetPlaced". The finally block empties the queue and resets the counters even if sending
        /// fails partway.
        /// </summary>
        public void ReportBetSuccess()
        {
            try
            {
                StopBetTimer();

                foreach (var dictTuple in _listOfSuccesfulBetDictionaryTuples)
                {
                    // The shared values are written into the queued dictionaries themselves, so
                    // they reflect the slip state at report time, not at TrackBetSuccess time.
                    var editBetslipTrackingPropeties = dictTuple?.Item1;

                    // Early telemetry
                    editBetslipTrackingPropeties["totalBetPlacementTime"] = _totalBetPlacementTime;
                    editBetslipTrackingPropeties["didGetFollowUpDelayedChecks"] = DidGetFollowUpDelayedChecks;
                    editBetslipTrackingPropeties["delayBeforeAcceptingBet"] = DelayBeforeAcceptingBet;
                    editBetslipTrackingPropeties["OnlySuggestedValues"] = (OnlySuggestedValues && SuggestedValuesTapCount > 0);
                    editBetslipTrackingPropeties["SuggestedValuesTapCount"] = SuggestedValuesTapCount;
                    editBetslipTrackingPropeties["oddsUpdatesFromSportsDataApi"] = _sdApiEnabled;

                    editBetslipTrackingPropeties["isSmartBetSlipEnabled"] = FeatureManager.IsSBSmartBetSlipEnabled();

                    AddQuickBetType(editBetslipTrackingPropeties);

                    BettingApp.Instance.DependencyLocator.Get<IXamarinTracker>().TrackEvent(TrackingPrefix + "Success", editBetslipTrackingPropeties, false);
                    // The IBrazeService lookup is not null-checked. If it fails, the catch ends
                    // the loop, and the remaining queued bets are not sent but are still cleared
                    // in finally.
                    BettingApp.Instance.DependencyLocator.Get<IBrazeService>().LogCustomEvent("BetPlaced", dictTuple?.Item2);
                }
            }
            catch (Exception e)
            {
            }
            finally
            {
                _listOfSuccesfulBetDictionaryTuples = new List<Tuple<Dictionary<string, object>, Dictionary<string, object>>>();
                DidGetFollowUpDelayedChecks = false;
                SuggestedValuesTapCount = 0;
                OnlySuggestedValues = true;
            }
        }

        /// <summary>
        /// Builds and queues one failure dictionary for a bet. Nothing is sent here;
        /// ReportBetFailure sends it. The base keys are set before the try, so even if filling the
        /// rest throws, finally queues at least the reason, name and isKambi.
        /// </summary>
        public void TrackBetFailure(BetErrorStatusModel errorStatus, SlipBetContainerViewModel failedBetContainerVM, FailedBetTrackingModel failedBetTrackingModel, bool isAfterDelay)
        {
            // Only an empty KambiKey falls back to EnterpriseKey. A null KambiKey is not equal to
            // "", so it is recorded as null. With a null errorStatus the reason is null.
            var failedBetTelemDictionary = new Dictionary<string, object>
            {
                ["reason"] = (errorStatus?.KambiKey != ""
                    ? errorStatus?.KambiKey
                    : errorStatus?.EnterpriseKey),

                ["name"] = errorStatus?.Name,
                ["isKambi"] = false,
            };

            try
            {
                // Uses the same container-type branching as TrackBetSuccess, minus the older
                // fields. Round robin failures get no attempt type here.
                if (failedBetContainerVM is SlipParlayBetContainerViewModel associatedSlipParlayContainer)
                {
                    failedBetTelemDictionary["isLiveBet"] =
                        IsLiveBet(associatedSlipParlayContainer.SlipParlayViewModel?.SelectedOutcomeModels);
                    failedBetTelemDictionary["isInHouseSGP"] =
                        IsInHouseSGP(associatedSlipParlayContainer.SlipParlayViewModel?.SelectedOutcomeModels);
                    failedBetTelemDictionary["outcomeId"] = null;
                    failedBetTelemDictionary["outcomeIds"] = GetOutcomeIdsForParlay(associatedSlipParlayContainer.SlipParlayViewModel);
                    failedBetTelemDictionary["sgpSelectionIds"] = GetSGPSelectionIdsForParlay(associatedSlipParlayContainer.SlipParlayViewModel);
                    failedBetTelemDictionary["SourceOfSelections"] = GetSourceOfSelectionsForParlay(associatedSlipParlayContainer.SlipParlayViewModel);
                    failedBetTelemDictionary["attemptType"] = associatedSlipParlayContainer.AreTeasersSelected ? "teaser" : "parlay";
                }
                else if (failedBetContainerVM is SlipProgressiveParlayContainerViewModel progressiveParlayContainer)
                {
                    failedBetTelemDictionary["isLiveBet"] =
                            IsLiveBet(progressiveParlayContainer?.ProgressiveParlayOutcome?.SelectedOutcomeModels?.ToList());
                    failedBetTelemDictionary["IsInHouseSGP"] = false;
                    failedBetTelemDictionary["outcomeId"] = null;
                    failedBetTelemDictionary["outcomeIds"] = GetOutcomeIdsForProgressiveParlay(progressiveParlayContainer?.ProgressiveParlayOutcome);
                    failedBetTelemDictionary["SourceOfSelections"] = GetSourceOfSelectionsForProgressiveParlay(progressiveParlayContainer?.ProgressiveParlayOutcome);
                    failedBetTelemDictionary["payTableDetails"] = GetPayTableDetailsForProgressiveParlay(progressiveParlayContainer.ProgressiveParlayViewModel);
                    failedBetTelemDictionary["attemptType"] = "progressiveParlay";
                }
                else if (failedBetContainerVM?.SlipBetViewModel is SlipSingleViewModel slipSingleViewModel)
                {
                    var isFlashBet = failedBetContainerVM is SlipSingleBetContainerViewModel singleBetContainer &&
                                     singleBetContainer.IsFlashBet;
                    var selectedOutcomeModel = slipSingleViewModel?.SelectedOutcomeModel;

                    failedBetTelemDictionary["isLiveBet"] = selectedOutcomeModel?.IsEventLive;
                    failedBetTelemDictionary["outcomeId"] = selectedOutcomeModel?.OutcomeId;
                    failedBetTelemDictionary["SourceOfSelections"] = selectedOutcomeModel?.HostPage.ToString();

                    var isSGP = slipSingleViewModel.IsSGP;
                    failedBetTelemDictionary["attemptType"] = isFlashBet ? "flashbet" : (isSGP ? "sgp" : "single");

                    if (isSGP && slipSingleViewModel.SGPPicks.AnyAndNotNull())
                    {
                        failedBetTelemDictionary["sgpSelectionIds"] = GetSameGameParlaySelectionIds(slipSingleViewModel.SGPModel);
                    }
                }

                // The bet id comes from the failure model, not the container, so it is null when
                // no failure model is passed.
                failedBetTelemDictionary["betTicketId"] = failedBetTrackingModel?.BetId;

                // Error and status strings are added only when they are non-empty. Null and ""
                // both leave the key out.
                if (failedBetTrackingModel?.ErrorString != null)
                {
                    if (failedBetTrackingModel?.ErrorString != "")
                    {
                        failedBetTelemDictionary["errorString"] = failedBetTrackingModel?.ErrorString;
                    }
                }

                if (failedBetTrackingModel?.StatusString != null)
                {
                    if (failedBetTrackingModel?.StatusString != "")
                    {
                        failedBetTelemDictionary["statusString"] = failedBetTrackingModel?.StatusString;
                    }
                }

                // Only the "PotentialReturnsCalculation" decline reason adds the return, stake and
                // odds details. Any other reason is recorded only through
                // declineReasonAndDescription below.
                if (failedBetTrackingModel?.DeclineReasonName != null)
                {
                    if (failedBetTrackingModel?.DeclineReasonName == "PotentialReturnsCalculation")
                    {
                        // Prefers the unboosted payout and falls back to ToPayAmount when there is
                        // no unboosted figure.
                        failedBetTelemDictionary["potentialReturns"] =
                            failedBetContainerVM?.SlipBetViewModel?.InputStake?.UnboostedToPayAmount
                            ?? failedBetContainerVM?.SlipBetViewModel?.InputStake?.ToPayAmount;
                        failedBetTelemDictionary["stake"] =
                            failedBetContainerVM?.SlipBetViewModel?.InputStake?.StakeAmount;

                        // A non-null UnboostedOdds means a boost is applied, so NormalOdds is
                        // recorded as the boosted odds. Otherwise "boostedOdds" is left out.
                        if (failedBetContainerVM?.SlipBetViewModel?.SlipOdds?.UnboostedOdds != null)
                        {
                            failedBetTelemDictionary["boostedOdds"] =
                                failedBetContainerVM?.SlipBetViewModel?.SlipOdds?.NormalOdds;
                        }
                    }
                }

                // SGP details are read from the slip view model's type, separately from the
                // container branching above. This can overwrite the "isInHouseSGP" value written
                // by the parlay branch.
                var failedBetSGP = failedBetContainerVM?.SlipBetViewModel as SlipSameGameParlayViewModel;
                if (failedBetSGP != null &&
                    failedBetSGP.SGPPicks.AnyAndNotNull())
                {
                    failedBetTelemDictionary["isInHouseSGP"] = failedBetSGP.SGPModel?.IsInHouseSgp ?? false;

                    var prePackId = GetPrePackIdIfExists(failedBetSGP.SGPPicks);
                    if (!string.IsNullOrEmpty(prePackId))
                    {
                        failedBetTelemDictionary["prePackId"] = prePackId;
                        if (failedBetSGP.SGPModel.PrePackInfo != null)
                        {
                            failedBetTelemDictionary["prePackSource"] = failedBetSGP.SGPModel.PrePackInfo.PrePackFeedId;
                        }
                    }
                }

                // The wager is the raw input text, not a parsed amount, so it is exactly what the
                // user typed.
                failedBetTelemDictionary["wagerAmount"] =
                    failedBetContainerVM?.SlipBetViewModel?.InputStake?.InputText;
                failedBetTelemDictionary["offerStatus"] =
                    failedBetContainerVM?.SlipBetViewModel?.AppliedReward?.Reward?.BookieReward
                        ?.RewardType;
                failedBetTelemDictionary["wasBonusOfferUsed"] =
                    failedBetContainerVM?.SlipBetViewModel?.AppliedReward?.Reward != null;
                failedBetTelemDictionary["currentPage"] = BettingApp.Instance.DependencyLocator
                    .Get<INavigationContext>()?.GetCurrentPageType();
                failedBetTelemDictionary["isAfterDelay"] = isAfterDelay;
                // Both decline parts are merged into one value. For example,
                // ("PotentialReturnsCalculation", null) becomes "PotentialReturnsCalculation,
                // None", and two empty parts give null.
                failedBetTelemDictionary["declineReasonAndDescription"] =
                    FormatDeclineReasonAndDescription(failedBetTrackingModel?.DeclineReasonName,
                        failedBetTrackingModel?.DeclineReasonDescription);
                failedBetTelemDictionary["invalidGetPurchasesResponse"] =
                    failedBetTrackingModel?.InvalidGetPurchasesResponse;

                // Negotiation flow
                failedBetTelemDictionary["isNegotiationFlow"] =
                    failedBetTrackingModel?.IsNegotationFlow;
                failedBetTelemDictionary["WaitingBetId"] = failedBetTrackingModel?.WaitingBetId;
                failedBetTelemDictionary["displayOdds"] = failedBetContainerVM?.SlipBetViewModel?.SlipOdds?.DisplayOdds;
                failedBetTelemDictionary["trueOdds"] = failedBetContainerVM?.SlipBetViewModel?.SlipOdds?.TrueOdds;
            }
            catch (Exception e)
            {
                // Will continue, and not populate failiure telem in this does not work.
            }
            finally
            {
                // Always queued, including after a caught exception, so every failure reaches
                // ReportBetFailure with at least its base keys.
                _listOfFailedBetDictionaries.Add(failedBetTelemDictionary);
            }
        }

        /// <summary>
        /// Sends every queued failure under the "Failure" event name with the prefix, after adding
        /// the same timer and slip counters as ReportBetSuccess. The finally block clears the queue
        /// and counters even if sending throws.
        /// </summary>
        public void ReportBetFailure()
        {
            try
            {
                StopBetTimer();
                foreach (var failedBetDictionary in _listOfFailedBetDictionaries)
                {
                    failedBetDictionary["totalBetPlacementTime"] = _totalBetPlacementTime;
                    failedBetDictionary["didGetFollowUpDelayedChecks"] = DidGetFollowUpDelayedChecks;
                    failedBetDictionary["delayBeforeAcceptingBet"] = DelayBeforeAcceptingBet;
                    failedBetDictionary["OnlySuggestedValues"] = (OnlySuggestedValues && SuggestedValuesTapCount > 0);
                    failedBetDictionary["SuggestedValuesTapCount"] = SuggestedValuesTapCount;
                    failedBetDictionary["oddsUpdatesFromSportsDataApi"] = _sdApiEnabled;

                    failedBetDictionary["isSmartBetSlipEnabled"] = FeatureManager.IsSBSmartBetSlipEnabled();

                    AddQuickBetType(failedBetDictionary);
                    BettingApp.Instance
                        .DependencyLocator.Get<IXamarinTracker>()
                        ?.TrackEvent(TrackingPrefix + "Failure", failedBetDictionary, false);
                }
            }
            catch (Exception e)
            {
            }
            finally
            {
                _listOfFailedBetDictionaries = new List<Dictionary<string, object>>();
                DidGetFollowUpDelayedChecks = false;
                SuggestedValuesTapCount = 0;
                OnlySuggestedValues = true;
            }
        }

        /// <summary>
        /// Joins the outcome ids of all legs with commas; for example "11", null and "12" give
        /// "11,12". If no leg has an id, Aggregate throws on the empty sequence and the method
        /// returns null.
        /// </summary>
        protected internal string GetOutcomeIdsForParlay(SlipParlayViewModel parlayViewModel)
        {
            if (parlayViewModel?.SelectedOutcomeModels == null)
            {
                return null;
            }

            try
            {
                // There were a couple instances of parlayViewModel.SelectedOutcomeModels
                // being out of sync (0 selections in VM, but non-0 selections in underlying list).
                // Caching to local variable seems to work.
                var selectedOutcomeModels = parlayViewModel.SelectedOutcomeModels;

                return selectedOutcomeModels?
                .Where(x => x.OutcomeId != null)
                .Select(x => x.OutcomeId).Aggregate((x, y) => $"{x},{y}");
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Same joining as the parlay version, but a missing collection or an empty result returns
        /// the marker "errorRetrievingValue" instead of null.
        /// </summary>
        protected internal string GetOutcomeIdsForProgressiveParlay(ProgressiveParlayOutcomeModel progressiveParlay)
        {
            if (progressiveParlay?.SelectedOutcomeModels == null)
            {
                return "errorRetrievingValue";
            }

            try
            {
                return progressiveParlay.SelectedOutcomeModels?
                .Where(x => x.OutcomeId != null)
                .Select(x => x.OutcomeId).Aggregate((x, y) => $"{x},{y}");
            }
            catch
            {
                return "errorRetrievingValue";
            }
        }

        /// <summary>
        /// Joins the non-null pay table entries with commas. A missing table or a table with no
        /// non-null entries returns "errorRetrievingValue".
        /// </summary>
        protected internal string GetPayTableDetailsForProgressiveParlay(SlipProgressiveParlayViewModel progressiveParlay)
        {
            if (progressiveParlay?.PayTableDetails == null)
            {
                return "errorRetrievingValue";
            }

            try
            {
                return progressiveParlay.PayTableDetails?
                .Where(x => x != null)
                .Aggregate((x, y) => $"{x},{y}");
            }
            catch
            {
                return "errorRetrievingValue";
            }
        }

        /// <summary>
        /// Concatenates the SGP selection strings of every SGP leg. For example, legs giving
        /// "G,a,G,b" and "H,c" produce "G,a,G,b,H,c". A parlay with no SGP legs returns "", and any
        /// exception returns null.
        /// </summary>
        protected internal string GetSGPSelectionIdsForParlay(SlipParlayViewModel parlayViewModel)
        {
            if (parlayViewModel?.SelectedOutcomeModels == null)
            {
                return null;
            }

            try
            {
                string outcomeIdsForParlay = "";

                // Once again, this can be out of sync
                var selectedOutcomeModels = parlayViewModel.SelectedOutcomeModels;

                foreach (BaseSelectedOutcomeModel outcome in selectedOutcomeModels?.Where(x => x.SGPModel != null))
                {
                    var selectionIds = GetSameGameParlaySelectionIds(outcome.SGPModel);

                    // The empty check prevents a leading comma. Once the string is non-empty, a
                    // later empty leg still adds a trailing comma.
                    if (string.IsNullOrEmpty(outcomeIdsForParlay))
                    {
                        outcomeIdsForParlay = selectionIds;
                    }
                    else
                    {
                        outcomeIdsForParlay = $"{outcomeIdsForParlay},{selectionIds}";
                    }
                }

                return outcomeIdsForParlay;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Builds the SGP id string: the first selection's YourBetGroup, then each SelectionsToAdd
        /// id with the group placed between ids. With group G and ids a and b the result is
        /// "G,a,G,b". A null SelectionsToAdd gives "G,", and an empty one makes Aggregate throw to
        /// the caller.
        /// </summary>
        private string GetSameGameParlaySelectionIds(SameGameParlayModel sgpModel)
        {
            // No SGP model or no selections gives "", so callers can append the result without
            // checking for null.
            if (sgpModel == null || !sgpModel.Selections.AnyAndNotNull())
            {
                return "";
            }

            var yourBetGroup = sgpModel.Selections[0].YourBetGroup;

            var pickIds = sgpModel.SelectionsToAdd?
                .Select(x => x.SelectionId)
                .Aggregate((x, y) => x + "," + yourBetGroup.ToString() + "," + y);

            return yourBetGroup.ToString() + "," + pickIds;
        }

        /// <summary>
        /// Lists the distinct host pages of the legs in sorted order. For example, Home, Live, Home
        /// gives "Home,Live". Null or empty input, or any exception, returns null.
        /// </summary>
        private string GetSourceOfSelectionsForParlay(SlipParlayViewModel parlayViewModel)
        {
            if (parlayViewModel?.SelectedOutcomeModels == null)
            {
                return null;
            }

            try
            {
                return parlayViewModel.SelectedOutcomeModels?
                    .Select(outcome => outcome.HostPage.ToString())
                    .OrderBy(source => source)
                    .Distinct()
                    .Aggregate((source1, source2) => $"{source1},{source2}");
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Same distinct, sorted host-page list as the parlay version, but read from a progressive
        /// parlay's outcomes.
        /// </summary>
        private string GetSourceOfSelectionsForProgressiveParlay(ProgressiveParlayOutcomeModel progressiveParlay)
        {
            if (progressiveParlay?.SelectedOutcomeModels == null)
            {
                return null;
            }

            try
            {
                return progressiveParlay.SelectedOutcomeModels?
                    .Select(outcome => outcome.HostPage.ToString())
                    .OrderBy(source => source)
                    .Distinct()
                    .Aggregate((source1, source2) => $"{source1},{source2}");
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Blank parts are replaced with "None", and null is returned when both are blank. A part
        /// whose text is exactly "None" counts as blank too.
        /// </summary>
        private static string FormatDeclineReasonAndDescription(string declineReasonName, string declineReasonDescription)
        {
            declineReasonName = declineReasonName is null || declineReasonName.Length == 0 ? "None" : declineReasonName;
            declineReasonDescription = declineReasonDescription is null || declineReasonDescription.Length == 0 ? "None" : declineReasonDescription;

            if (declineReasonName == "None" && declineReasonDescription == "None")
            {
                return null;
            }

            return $"{declineReasonName}, {declineReasonDescription}";
        }

        /// <summary>
        /// Returns the first non-empty prepack id among the picks, or "" if none has one. Both
        /// callers check AnyAndNotNull on the picks first.
        /// </summary>
        protected internal string GetPrePackIdIfExists(IReadOnlyList<SGPPickInfoViewModel> SGPPicks)
        {
            return SGPPicks.FirstOrDefault(p => !String.IsNullOrEmpty(p.PrePackId))?.PrePackId ?? "";
        }

        /// <summary>
        /// Used only by the two catch blocks that log warnings; the other catch blocks drop
        /// exceptions silently.
        /// </summary>
        static readonly ILogger Log = LogManager.GetLogger("BetslipTrackingHelper");

        /// <summary>
        /// Reevaluated on every read, so each report records the feature flag's current value.
        /// </summary>
        private bool _sdApiEnabled => BettingApp.Instance.FeatureManagerHelper.IsBetslipSDAPIEnabled();

        /// <summary>
        /// Read live from the app on every use. TrackBetSuccess null-checks it before reading the
        /// odds-change setting.
        /// </summary>
        private UserSettingsModule _userSettingsModule => BettingApp.Instance.UserSettingsModule;

        /// <summary>
        /// Sends a share-bet event for the given ids through AnalyticTracker, using the shared
        /// TelemetryContext instead of a property dictionary.
        /// </summary>
        public void TrackTapShareBet(IEnumerable<string> betIds)
        {
            AnalyticTracker.HandleEvent(new BetslipAnalytics.ShareBetEvent(betIds, TelemetryContext));
        }

        public void TrackAttemptedAddMoreThanMaxSelection()
        {
            AnalyticTracker.HandleEvent(new BetslipAnalytics.AttemptedAddMoreThanMaxSelectionEvent(TelemetryContext));
        }

        /// <summary>
        /// StartTrace, CompleteTrace and CancelTrace pass straight through to AnalyticTracker. A
        /// trace started with a traceId is presumably ended with the same id.
        /// </summary>
        public void StartTrace(AnalyticEvent analyticEvent, string traceId = null)
        {
            AnalyticTracker.Start(analyticEvent, traceId);
        }

        public void CompleteTrace(AnalyticEvent analyticEvent, string traceId = null)
        {
            AnalyticTracker.Complete(analyticEvent, traceId);
        }

        public void CancelTrace(AnalyticEvent analyticEvent, string traceId = null)
        {
            AnalyticTracker.Cancel(analyticEvent, traceId);
        }

        /// <summary>
        /// Sends the toast reason as the enum value itself. How it is turned into text is left to
        /// the tracker.
        /// </summary>
        public void TrackProgressiveParlayToastShown(ProgressiveParlayToastReason toastReason)
        {
            Dictionary<string, object> trackingDictionary = new Dictionary<string, object>
            {
                { "toastReason", toastReason }
            };
            BettingApp.Instance.DependencyLocator.Get<IXamarinTracker>()?.TrackEvent("ProgressiveParlayToast", trackingDictionary, false);
        }

        /// <summary>
        /// Sends an OutcomeSelection event for a newly picked outcome. Outcomes restored from an
        /// earlier session are skipped. SGP outcomes send one event per selection instead of one
        /// for the whole outcome.
        /// </summary>
        public void TrackOutcomeSelection(BaseSelectedOutcomeModel model, bool isProgressiveParlayOutcome = false, bool isSelected = true)
        {
            if (model.TrackingData?.IsFromEarlierSession == true)
            {
                return;
            }

            if (model.TrackingData != null)
            {
                // The selection id has the form visitor-outcome-UTC time. Because it is written
                // back to TrackingData, the later bet attempt event can report the same
                // "outcomeSelectionId".
                var visitorId = SetTrackingVisitorId();
                model.TrackingData.OutcomeSelectionId = $"{visitorId}-{model.OutcomeId}-{DateTime.UtcNow}";
            }

            // Returns after the per-selection events so that no outcome-level event is also sent
            // for an SGP.
            if (model.SGPModel != null)
            {
                foreach (var selection in model.SGPModel.Selections)
                {
                    TrackSGPOutcomeSelection(selection, model);
                }
                return;
            }

            var xamarinTracker = BettingApp.Instance.DependencyLocator.Get<IXamarinTracker>();

            var trackingDictionary = new Dictionary<string, object>()
            {
                { "outcomeSelectionId", model.TrackingData?.OutcomeSelectionId ?? "" },
                { "providerOutcomeId", model.OutcomeId },
                { "isLive", model.IsEventLive },
                { "isSGP", model.TrackingData?.IsSGP ?? false },
                { "isProgressiveParlay", isProgressiveParlayOutcome },
                { "page", model.HostPage.ToString() ?? "" },
                { "pageId", model.TrackingData?.PageId ?? "" },
                { "mappedComponentId", model.TrackingData?.MappedComponentId ?? 0 },
                { "categoryName", model.TrackingData?.CategoryName ?? "" },
                { "subcategoryName", model.TrackingData?.SubcategoryName ?? "" },
                { "contentCardKey", model.TrackingData?.ContentCardKey ?? "" },
                { "prepackId", model.TrackingData?.PrePackId ?? "" },
                { "selectionWidgetKey", model.TrackingData?.WidgetKey ?? "" },
                { "selectionZoneKey", model.TrackingData?.ZoneKey ?? "" },
                { "selectionContentCardKey", model.TrackingData?.ContentCardKey ?? "" },
                { "socialShareId", model.TrackingData?.SocialShareId ?? "" },
                { "bonusOfferId", model.TrackingData?.BonusOfferId ?? "" },
                { "isStrapline", model.TrackingData?.IsStrapline ?? false },
                { "isOfferCard", model.TrackingData?.IsOfferCard ?? false },
                { "widgetSelectionPage", model.TrackingData?.WidgetSelectionPage ?? "" },
                { "sgpOriginPage", model.TrackingData?.OriginPage ?? "" },
            };
            // Only progressive parlay outcomes carry the builder component, the select or deselect
            // action and the league id.
            if(isProgressiveParlayOutcome)
            {
                trackingDictionary.Add("Component", "ProgressiveParlayBuilder");
                trackingDictionary.Add("Action", isSelected ? "Selected" : "Deselected");
                trackingDictionary.Add("LeagueID", model.EventGroupId);
            }
            xamarinTracker?.TrackEvent("OutcomeSelection", trackingDictionary, false);
        }

        /// <summary>
        /// Sends one OutcomeSelection event for an SGP selection, at most once per selection id
        /// within one SGP id. An SGP with a null id is never reported.
        /// </summary>
        private void TrackSGPOutcomeSelection(Selection selection, BaseSelectedOutcomeModel model)
        {
            if (model.SGPModel.Id == null)
            {
                return;
            }

            // Adding the id before sending means that a later call for the same selection returns
            // early, even if this send fails. AddSGPsToCache fills the same cache to suppress
            // events for selections that are already known.
            if (_previouslyTrackedSgpSelections.TryGetValue(model.SGPModel.Id, out var hashset))
            {
                if (hashset.Contains(selection.Id))
                {
                    return;
                }

                hashset.Add(selection.Id);
            }
            else
            {
                _previouslyTrackedSgpSelections.Add(model.SGPModel.Id, new HashSet<string> { selection.Id });
            }

            var xamarinTracker = BettingApp.Instance.DependencyLocator.Get<IXamarinTracker>();

            // The category is looked up among the selections to add by matching id, and falls back
            // to the outcome's own category name when no match is found.
            var categoryName = GetCategoryNameBySelectionId(model.SGPModel.SelectionsToAdd, selection.Id);

            var trackingDictionary = new Dictionary<string, object>()
            {
                { "outcomeSelectionId", model.TrackingData?.OutcomeSelectionId ?? "" },
                { "providerOutcomeId", selection.Id },
                { "isLive", model.IsEventLive },
                { "isSGP", model.TrackingData?.IsSGP ?? false },
                { "page", model.HostPage.ToString() ?? "" },
                { "pageId", model.TrackingData?.PageId ?? "" },
                { "mappedComponentId", model.TrackingData?.MappedComponentId ?? 0 },
                { "categoryName", categoryName ?? model.TrackingData?.CategoryName ?? "" },
                { "subcategoryName", model.TrackingData?.SubcategoryName ?? "" },
                { "contentCardKey", model.TrackingData?.ContentCardKey ?? "" },
                { "prepackId", model.TrackingData?.PrePackId ?? "" },
                { "selectionWidgetKey", model.TrackingData?.WidgetKey ?? "" },
                { "selectionZoneKey", model.TrackingData?.ZoneKey ?? "" },
                { "selectionContentCardKey", model.TrackingData?.ContentCardKey ?? "" },
                { "socialShareId", model.TrackingData?.SocialShareId ?? "" },
                { "bonusOfferId", model.TrackingData?.BonusOfferId ?? "" },
                { "isStrapline", model.TrackingData?.IsStrapline ?? false },
                { "isOfferCard", model.TrackingData?.IsOfferCard ?? false },
                { "widgetSelectionPage", model.TrackingData?.WidgetSelectionPage ?? "" },
                { "sgpOriginPage", model.TrackingData?.OriginPage ?? "" },
            };
            xamarinTracker?.TrackEvent("OutcomeSelection", trackingDictionary, false);
        }

        /// <summary>
        /// Returns the category of the first selection with a matching id, or null when there is no
        /// match or no list.
        /// </summary>
        private string GetCategoryNameBySelectionId(IEnumerable<SameGameParlaySelectionModel> selectionsToAdd, string selectionId)
        {
            return selectionsToAdd?.FirstOrDefault(it => it.SelectionId == selectionId)?.CategoryName;
        }

        /// <summary>
        /// Sends BetAttempt events for each outcome on the slip. Plain outcomes send one event each
        /// and SGP outcomes send one per selection. This should run after the AddTrackingDetails
        /// methods have filled the tracking data these events read.
        /// </summary>
        public void TrackBetAttempts(List<BaseSelectedOutcomeModel> selectedOutcomes)
        {
            foreach (var selectedOutcome in selectedOutcomes)
            {
                if (selectedOutcome.SGPModel == null)
                {
                    TrackBetAttempt(selectedOutcome);
                }
                else
                {
                    TrackBetAttemptSGP(selectedOutcome);
                }
            }
        }

        /// <summary>
        /// Sends one BetAttempt from the outcome's tracking data. Missing data falls back to
        /// defaults, such as an outcomeCount of 1 and zeros or false for the counters.
        /// </summary>
        private void TrackBetAttempt(BaseSelectedOutcomeModel model)
        {
            if (model.TrackingData != null)
            {
                // The attempt id has the form visitor-BetId-UTC time, where BetId is the one
                // AddTrackingDetailsToPlacedBet or AddTrackingDetailsToResponseBet copied in.
                var visitorId = SetTrackingVisitorId();
                model.TrackingData.BetAttemptId = $"{visitorId}-{model.TrackingData.BetId}-{DateTime.UtcNow}";
            }

            var xamarinTracker = BettingApp.Instance.DependencyLocator.Get<IXamarinTracker>();

            var trackingDictionary = new Dictionary<string, object>()
            {
                { "outcomeSelectionId", model.TrackingData?.OutcomeSelectionId ?? "" },
                { "providerOutcomeId", model.OutcomeId },
                { "isLive", model.IsEventLive },
                { "isSGP", model.TrackingData?.IsSGP ?? false },
                { "page", model.HostPage.ToString() ?? "" },
                { "pageId", model.TrackingData?.PageId ?? "" },
                { "mappedComponentId", model.TrackingData?.MappedComponentId ?? 0 },
                { "categoryName", model.TrackingData?.CategoryName ?? "" },
                { "subcategoryName", model.TrackingData?.SubcategoryName ?? "" },
                { "prepackId", model.TrackingData?.PrePackId ?? "" },
                { "selectionWidgetKey", model.TrackingData?.WidgetKey ?? "" },
                { "selectionZoneKey", model.TrackingData?.ZoneKey ?? "" },
                { "selectionContentCardKey", model.TrackingData?.ContentCardKey ?? "" },
                { "socialShareId", model.TrackingData?.SocialShareId ?? "" },
                { "bonusOfferId", model.TrackingData?.BonusOfferId ?? "" },
                { "isStrapline", model.TrackingData?.IsStrapline ?? false },
                { "isOfferCard", model.TrackingData?.IsOfferCard ?? false },
                { "widgetSelectionPage", model.TrackingData?.WidgetSelectionPage ?? "" },
                { "sgpOriginPage", model.TrackingData?.OriginPage ?? "" },
                { "betAttemptId", model.TrackingData?.BetAttemptId ?? "" },
                { "waitingBetId", model.TrackingData?.WaitingBetId ?? "" },
                { "attemptType", model.TrackingData?.AttemptType ?? "" },
                { "outcomeCount", model.TrackingData?.OutcomeCount ?? 1 },
                { "wagerAmountSubmitted", model.TrackingData?.WagerAmountSubmitted ?? 0 },
                { "wagerAmountAccepted", model.TrackingData?.WagerAmountAccepted ?? 0 },
                { "suggestedValueTapCount", model.TrackingData?.SuggestedValueTapCount ?? 0 },
                { "suggestedValueTapsOnly", model.TrackingData?.SuggestedValueTapsOnly ?? false },
                { "isSuccessful", model.TrackingData?.IsSuccessful ?? false },
                { "placementDelayTotal", model.TrackingData?.PlacementDelayTotal ?? 0 },
                { "marketDelay", model.TrackingData?.MarketDelay ?? 0 },
                { "errorType", model.TrackingData?.ErrorType ?? "" },
                { "errorDetail", model.TrackingData?.ErrorDetail ?? "" },
                { "isNegotiation", model.TrackingData?.IsNegotiation ?? false },
                { "isReoffer", model.TrackingData?.IsReoffer ?? false },
                { "reofferCount", model.TrackingData?.ReofferCount ?? 0 },
                { "isOddsChange", model.TrackingData?.IsOddsChange ?? false },
                { "oddsChangeCount", model.TrackingData?.OddsChangeCount ?? 0 },
                { "isLineChange", model.TrackingData?.IsLineChange ?? false },
                { "lineChangeCount", model.TrackingData?.LineChangeCount ?? 0 },
                { "isSuspension", model.TrackingData?.IsSuspension ?? false },
                { "isSentToReview", model.TrackingData?.IsSentToReview ?? false },
            };
            xamarinTracker.TrackEvent("BetAttempt", trackingDictionary, false);
        }

        /// <summary>
        /// Sends one BetAttempt per SGP selection, using that selection's tracking data for most
        /// fields. Live state, page, widget selection page and origin page still come from the
        /// parent outcome.
        /// </summary>
        private void TrackBetAttemptSGP(BaseSelectedOutcomeModel model)
        {
            // A null model, null SGP or no selections sends nothing.
            if (model?.SGPModel?.Selections?.AnyAndNotNull() != true)
            {
                return;
            }

            foreach (var selection in model.SGPModel.Selections)
            {
                if (selection.TrackingData != null)
                {
                    var visitorId = SetTrackingVisitorId();
                    selection.TrackingData.BetAttemptId = $"{visitorId}-{selection.TrackingData.BetId}-{DateTime.UtcNow}";
                }

                var xamarinTracker = BettingApp.Instance.DependencyLocator.Get<IXamarinTracker>();

                var trackingDictionary = new Dictionary<string, object>()
                {
                    { "outcomeSelectionId", selection.TrackingData?.OutcomeSelectionId ?? "" },
                    { "providerOutcomeId", selection.Id },
                    { "isLive", model.IsEventLive },
                    { "isSGP", selection.TrackingData?.IsSGP ?? false },
                    { "page", model.HostPage.ToString() ?? "" },
                    { "pageId", selection.TrackingData?.PageId ?? "" },
                    { "mappedComponentId", selection.TrackingData?.MappedComponentId ?? 0 },
                    { "categoryName", selection.TrackingData?.CategoryName ?? "" },
                    { "subcategoryName", selection.TrackingData?.SubcategoryName ?? "" },
                    { "prepackId", selection.TrackingData?.PrePackId ?? "" },
                    { "selectionWidgetKey", selection.TrackingData?.WidgetKey ?? "" },
                    { "selectionZoneKey", selection.TrackingData?.ZoneKey ?? "" },
                    { "selectionContentCardKey", selection.TrackingData?.ContentCardKey ?? "" },
                    { "socialShareId", selection.TrackingData?.SocialShareId ?? "" },
                    { "bonusOfferId", selection.TrackingData?.BonusOfferId ?? "" },
                    { "isStrapline", selection.TrackingData?.IsStrapline ?? false },
                    { "isOfferCard", selection.TrackingData?.IsOfferCard ?? false },
                    { "widgetSelectionPage", model.TrackingData?.WidgetSelectionPage ?? "" },
                    { "sgpOriginPage", model.TrackingData?.OriginPage ?? "" },
                    { "betAttemptId", selection.TrackingData?.BetAttemptId ?? "" },
                    { "waitingBetId", selection.TrackingData?.WaitingBetId ?? "" },
                    { "attemptType", selection.TrackingData?.AttemptType ?? "" },
                    { "outcomeCount", selection.TrackingData?.OutcomeCount ?? 1 },
                    { "wagerAmountSubmitted", selection.TrackingData?.WagerAmountSubmitted ?? 0 },
                    { "wagerAmountAccepted", selection.TrackingData?.WagerAmountAccepted ?? 0 },
                    { "suggestedValueTapCount", selection.TrackingData?.SuggestedValueTapCount ?? 0 },
                    { "suggestedValueTapsOnly", selection.TrackingData?.SuggestedValueTapsOnly ?? false },
                    { "isSuccessful", selection.TrackingData?.IsSuccessful ?? false },
                    { "placementDelayTotal", selection.TrackingData?.PlacementDelayTotal ?? 0 },
                    { "marketDelay", selection.TrackingData?.MarketDelay ?? 0 },
                    { "errorType", selection.TrackingData?.ErrorType ?? "" },
                    { "errorDetail", selection.TrackingData?.ErrorDetail ?? "" },
                    { "isNegotiation", selection.TrackingData?.IsNegotiation ?? false },
                    { "isReoffer", selection.TrackingData?.IsReoffer ?? false },
                    { "reofferCount", selection.TrackingData?.ReofferCount ?? 0 },
                    { "isOddsChange", selection.TrackingData?.IsOddsChange ?? false },
                    { "oddsChangeCount", selection.TrackingData?.OddsChangeCount ?? 0 },
                    { "isLineChange", selection.TrackingData?.IsLineChange ?? false },
                    { "lineChangeCount", selection.TrackingData?.LineChangeCount ?? 0 },
                    { "isSuspension", selection.TrackingData?.IsSuspension ?? false },
                    { "isSentToReview", selection.TrackingData?.IsSentToReview ?? false },
                };
                xamarinTracker.TrackEvent("BetAttempt", trackingDictionary, false);
            }
        }

        /// <summary>
        /// Sends a BonusDrawerView event for each slip bet that has a reward available. The bets
        /// are filtered on the calling thread and sent on a thread-pool task, where exceptions are
        /// passed to Track instead of being rethrown.
        /// </summary>
        public void TrackAllBonusDrawerViewEvents()
        {
            var allBets = BettingApp.Instance?.BetSlipState?.BetSlipBindingContext?.GetAllBets();

            if (allBets == null)
            {
                return;
            }

            // ToList takes the snapshot before Task.Run, so the background loop sees the bets that
            // matched at call time even if the slip changes afterwards.
            var betsWithRewards = allBets.Where(x => x?.SlipBetViewModel?.IsRewardAvailable == true).ToList();
            if (betsWithRewards.Count == 0)
            {
                return;
            }

            Task.Run(() =>
            {
                try
                {
                    foreach (var betToTrack in betsWithRewards)
                    {
                        TrackBonusDrawerViewEvent(betToTrack.SlipBetViewModel);
                    }
                }
                catch (Exception e)
                {
                    e.Track();
                }
            });
        }

        /// <summary>
        /// Availability is checked again when the event is sent, so a bet whose reward is no longer
        /// available by then is skipped. Singles use their line's outcome label and parlays use
        /// their label text. Any other bet type sends an empty label.
        /// </summary>
        private void TrackBonusDrawerViewEvent(SlipBetViewModel viewModel)
        {
            if (!viewModel.IsRewardAvailable)
            {
                return;
            }

            var outcomeLabel = "";

            if (viewModel is SlipSingleViewModel slipSingleViewModel)
            {
                outcomeLabel = slipSingleViewModel.SlipLine?.OutcomeLabel;
            }
            else if (viewModel is SlipParlayViewModel slipParlayViewModel)
            {
                outcomeLabel = slipParlayViewModel.ParlayLabelText;
            }

            var trackProperties = new Dictionary<string, object>
            {
                { "Page", "BetSlipPage" },
                {"BetType", viewModel.InputStake?.BetType },
                {"OutcomeLabel", outcomeLabel },
                {"Odds", viewModel.SlipOdds?.OddsToDisplay },
                {"NumOffers", viewModel.NumberOfValidRewards },
                {"OffersDict",
                    string.Join(",", viewModel.AvailableRewards?.Select(x => x.Id) ?? Array.Empty<string>())},
                {"IsToggle", FeatureManager.IsBetSlipRewardTogglesEnabled() }
            };

            BettingApp.Instance.DependencyLocator.Get<IXamarinTracker>().TrackEvent("BonusDrawerView", trackProperties, false);
        }

        /// <summary>
        /// Returns the account's visitor id when there is one. Otherwise it reuses or creates the
        /// bet slip's id, using a random non-negative integer as text when none exists, and stores
        /// it so later ids in this session match.
        /// </summary>
        private string SetTrackingVisitorId()
        {
            var accountVisitorId = BettingApp.Instance.DependencyLocator.Get<ALVITIA.Ident.Native.Authentication.IAuthenticationModule>()?.Identity?.VisitorId;
            if (string.IsNullOrEmpty(accountVisitorId))
            {
                var betSlipStateVisitorId = BettingApp.Instance.BetSlipState.VisitorId ?? new Random().Next().ToString();
                BettingApp.Instance.BetSlipState.SetVisitorId(betSlipStateVisitorId);
                return betSlipStateVisitorId;
            }
            return accountVisitorId;
        }

        /// <summary>
        /// Copies a placed bet's result onto the outcome's tracking data, creating that data if
        /// needed. AddSharedTrackingDetails runs first because it resets the change and reoffer
        /// counts from the slip. The bet's own flags then add to those counts.
        /// </summary>
        public void AddTrackingDetailsToPlacedBet(BaseSelectedOutcomeModel selectedOutcome, PlacedBetModel placedBet)
        {
            var slipBetContainerViewModel = placedBet.SlipBetContainerViewModel;

            if (selectedOutcome.TrackingData == null)
            {
                selectedOutcome.TrackingData = new AdditionalBetslipTrackingData();
            }

            selectedOutcome.TrackingData.BetId = placedBet.BetId; // different from PlacedBetId which is BetslipResultCode
            AddSharedTrackingDetails(selectedOutcome.TrackingData, slipBetContainerViewModel);
            selectedOutcome.TrackingData.WaitingBetId = placedBet.TrackingWaitingBetId;
            selectedOutcome.TrackingData.WagerAmountAccepted = placedBet.Stake;
            selectedOutcome.TrackingData.OutcomeCount = placedBet.PlacedBet?.Selections?.Length ?? 1;

            // For example, a slip OddsChangeCount of 2 plus an odds change on this bet gives 3,
            // and IsOddsChange becomes true. A slip count of 0 with no change leaves it false.
            if (placedBet.IsOddsChange)
            {
                selectedOutcome.TrackingData.OddsChangeCount++;
            }
            selectedOutcome.TrackingData.IsOddsChange = selectedOutcome.TrackingData.OddsChangeCount > 0;

            if (placedBet.IsLineChange)
            {
                selectedOutcome.TrackingData.LineChangeCount++;
            }
            selectedOutcome.TrackingData.IsLineChange = selectedOutcome.TrackingData.LineChangeCount > 0;

            // A reoffer is counted once more when the bet is marked as a reoffer or when the
            // container still holds a new offer. The count starts from the new offer's
            // NewOfferCount.
            if (placedBet.IsReoffer || slipBetContainerViewModel.NewOffer != null)
            {
                selectedOutcome.TrackingData.ReofferCount++;
            }
            selectedOutcome.TrackingData.IsReoffer = selectedOutcome.TrackingData.ReofferCount > 0;
        }

        /// <summary>
        /// SGP variant of AddTrackingDetailsToPlacedBet. A passed-in tracking object is updated in
        /// place. A null one is replaced with a new object, and either way the result is attached
        /// to the selection at the end.
        /// </summary>
        public void AddTrackingDetailsToPlacedBetSGP(Selection sgpSelection, AdditionalBetslipTrackingData trackingData, PlacedBetModel placedBet)
        {
            var slipBetContainerViewModel = placedBet.SlipBetContainerViewModel;

            if (trackingData == null)
            {
                trackingData = new AdditionalBetslipTrackingData();
            }

            trackingData.BetId = placedBet.BetId; // different from PlacedBetId which is BetslipResultCode
            AddSharedTrackingDetails(trackingData, slipBetContainerViewModel);
            trackingData.WaitingBetId = placedBet.TrackingWaitingBetId;
            trackingData.WagerAmountAccepted = placedBet.Stake;
            trackingData.OutcomeCount = placedBet.PlacedBet?.Selections?.Length ?? 1;

            if (placedBet.IsOddsChange)
            {
                trackingData.OddsChangeCount++;
            }
            trackingData.IsOddsChange = trackingData.OddsChangeCount > 0;

            if (placedBet.IsLineChange)
            {
                trackingData.LineChangeCount++;
            }
            trackingData.IsLineChange = trackingData.LineChangeCount > 0;

            if (placedBet.IsReoffer || slipBetContainerViewModel.NewOffer != null)
            {
                trackingData.ReofferCount++;
            }
            trackingData.IsReoffer = trackingData.ReofferCount > 0;

            sgpSelection.TrackingData = trackingData;
        }

        /// <summary>
        /// Copies a bet response onto the outcome's tracking data. Instead of boolean flags, the
        /// response's error key decides which counters go up. ErrorType and ErrorDetail are set
        /// only when an error is present.
        /// </summary>
        public void AddTrackingDetailsToResponseBet(BaseSelectedOutcomeModel selectedOutcome, ResponseBetModel responseBet)
        {
            var slipBetContainerViewModel = responseBet.SlipBetContainerViewModel;

            if (selectedOutcome.TrackingData == null)
            {
                selectedOutcome.TrackingData = new AdditionalBetslipTrackingData();
            }

            selectedOutcome.TrackingData.BetId = responseBet.BetId; // different from PlacedBetId which is BetslipResultCode
            AddSharedTrackingDetails(selectedOutcome.TrackingData, slipBetContainerViewModel);
            selectedOutcome.TrackingData.WaitingBetId = responseBet.WaitingBetId;
            selectedOutcome.TrackingData.WagerAmountAccepted = responseBet.Stake;
            selectedOutcome.TrackingData.OutcomeCount = responseBet.PlacedBetResponse?.Selections?.Length ?? 1;

            // Each counter goes up only when the error's EnterpriseKey equals the matching known
            // status. A response with no error adds nothing, apart from the reoffer count when
            // NewOffer is set.
            if (responseBet.Error?.EnterpriseKey == BetErrorStatusModels.OddsChanged.EnterpriseKey)
            {
                selectedOutcome.TrackingData.OddsChangeCount++;
            }
            selectedOutcome.TrackingData.IsOddsChange = selectedOutcome.TrackingData.OddsChangeCount > 0;

            if (responseBet.Error?.EnterpriseKey == BetErrorStatusModels.LineChanged.EnterpriseKey)
            {
                selectedOutcome.TrackingData.LineChangeCount++;
            }
            selectedOutcome.TrackingData.IsLineChange = selectedOutcome.TrackingData.LineChangeCount > 0;

            // Both the closed and the suspended new-offer errors count as a reoffer, as does a
            // pending new offer on the container.
            if (responseBet.Error?.EnterpriseKey == BetErrorStatusModels.NewOfferClosed.EnterpriseKey ||
                responseBet.Error?.EnterpriseKey == BetErrorStatusModels.NewOfferSuspended.EnterpriseKey ||
                slipBetContainerViewModel.NewOffer != null)
            {
                selectedOutcome.TrackingData.ReofferCount++;
            }
            selectedOutcome.TrackingData.IsReoffer = selectedOutcome.TrackingData.ReofferCount > 0;

            if (responseBet.Error != null)
            {
                selectedOutcome.TrackingData.ErrorType = responseBet.Error.Name;
                selectedOutcome.TrackingData.ErrorDetail = responseBet.Error.Description;
            }
        }


        /// <summary>
        /// SGP variant of AddTrackingDetailsToResponseBet. It uses the same counting and error
        /// rules, then attaches the tracking object to the given selection.
        /// </summary>
        public void AddTrackingDetailsToResponseBetSGP(Selection sgpSelection, AdditionalBetslipTrackingData trackingData, ResponseBetModel responseBet)
        {
            var slipBetContainerViewModel = responseBet.SlipBetContainerViewModel;

            if (trackingData == null)
            {
                trackingData = new AdditionalBetslipTrackingData();
            }

            trackingData.BetId = responseBet.BetId; // different from PlacedBetId which is BetslipResultCode
            AddSharedTrackingDetails(trackingData, slipBetContainerViewModel);
            trackingData.WaitingBetId = responseBet.WaitingBetId;
            trackingData.WagerAmountAccepted = responseBet.Stake;
            trackingData.OutcomeCount = responseBet.PlacedBetResponse?.Selections?.Length ?? 1;

            if (responseBet.Error?.EnterpriseKey == BetErrorStatusModels.OddsChanged.EnterpriseKey)
            {
                trackingData.OddsChangeCount++;
            }
            trackingData.IsOddsChange = trackingData.OddsChangeCount > 0;

            if (responseBet.Error?.EnterpriseKey == BetErrorStatusModels.LineChanged.EnterpriseKey)
            {
                trackingData.LineChangeCount++;
            }
            trackingData.IsLineChange = trackingData.LineChangeCount > 0;

            if (responseBet.Error?.EnterpriseKey == BetErrorStatusModels.NewOfferClosed.EnterpriseKey ||
                responseBet.Error?.EnterpriseKey == BetErrorStatusModels.NewOfferSuspended.EnterpriseKey ||
                slipBetContainerViewModel.NewOffer != null)
            {
                trackingData.ReofferCount++;
            }
            trackingData.IsReoffer = trackingData.ReofferCount > 0;

            if (responseBet.Error != null)
            {
                trackingData.ErrorType = responseBet.Error.Name;
                trackingData.ErrorDetail = responseBet.Error.Description;
            }

            sgpSelection.TrackingData = trackingData;
        }

        /// <summary>
        /// Writes the slip-level values shared by all four AddTrackingDetails methods. It
        /// overwrites OddsChangeCount, LineChangeCount and ReofferCount, so callers must add their
        /// increments after this call.
        /// </summary>
        private void AddSharedTrackingDetails(AdditionalBetslipTrackingData trackingData, SlipBetContainerViewModel slipBetContainerViewModel)
        {
            trackingData.BonusOfferId = slipBetContainerViewModel?.SlipBetViewModel?.AppliedReward?.Id;
            // InputStake is dereferenced without ?., so a slip view model with no stake input
            // throws here.
            trackingData.WagerAmountSubmitted = slipBetContainerViewModel?.SlipBetViewModel?.InputStake.StakeAmount;
            trackingData.SuggestedValueTapsOnly = OnlySuggestedValues && SuggestedValuesTapCount > 0;
            trackingData.SuggestedValueTapCount = SuggestedValuesTapCount;
            // This is whatever StopBetTimer last recorded. Called before a report stops the timer,
            // it holds the previous placement's time, or 0.
            trackingData.PlacementDelayTotal = _totalBetPlacementTime;
            trackingData.MarketDelay = DelayBeforeAcceptingBet;
            trackingData.OddsChangeCount = slipBetContainerViewModel?.SlipBetViewModel?.SlipOdds?.OddsChangeCount ?? 0;
            trackingData.IsSuspension = slipBetContainerViewModel?.SlipBetViewModel?.SlipOdds?.HasBeenSuspended ?? false;
            trackingData.LineChangeCount = slipBetContainerViewModel?.SlipBetViewModel?.SlipLine?.LineChangeCount ?? 0;

            trackingData.ReofferCount = slipBetContainerViewModel?.NewOffer?.NewOfferCount ?? 0;

            // A negotiation flow marks the bet as both sent to review and negotiated. Without one,
            // both flags keep their earlier values.
            if (slipBetContainerViewModel?.NegotiationFlow != null)
            {
                trackingData.IsSentToReview = true;
                trackingData.IsNegotiation = true;
            }

            // Parlays become teaser or parlay, and singles become flashbet, sgp or single. Round
            // robin gets its own type, and any other container leaves AttemptType unchanged.
            if (slipBetContainerViewModel is SlipParlayBetContainerViewModel parlayBetContainerViewModel)
            {
                trackingData.AttemptType = parlayBetContainerViewModel.AreTeasersSelected ? "teaser" : "parlay";
            }
            else if (slipBetContainerViewModel?.SlipBetViewModel is SlipSingleViewModel slipSingleViewModel)
            {
                var isFlashBet = slipBetContainerViewModel is SlipSingleBetContainerViewModel slipFlashBetModel && slipFlashBetModel.IsFlashBet;
                var isSGP = slipSingleViewModel.IsSGP;
                trackingData.AttemptType = isFlashBet ? "flashbet" : (isSGP ? "sgp" : "single");
            }
            else if (slipBetContainerViewModel?.SlipBetViewModel is SlipRoundRobinViewModel slipRoundRobinViewModel)
            {
                trackingData.AttemptType = "roundRobin";
            }
        }

        /// <summary>
        /// Records all of an SGP's selection ids as already reported, so TrackSGPOutcomeSelection
        /// sends nothing for them later. SGPs with a null id or no selections are ignored.
        /// </summary>
        public void AddSGPsToCache(BaseSelectedOutcomeModel model)
        {
            if (model.SGPModel?.Selections.AnyAndNotNull() == true && model.SGPModel.Id != null)
            {
                foreach (var selection in model.SGPModel.Selections)
                {
                    // Updates previously tracked set of selected SGP outcomes
                    if (_previouslyTrackedSgpSelections.TryGetValue(model.SGPModel.Id, out var hashset))
                    {
                        if (!hashset.Contains(selection.Id))
                        {
                            hashset.Add(selection.Id);
                        }
                    }
                    else
                    {
                        _previouslyTrackedSgpSelections.Add(model.SGPModel.Id, new HashSet<string> { selection.Id });
                    }
                }
            }
        }
        /// <summary>
        /// Maps an SGP id to the selection ids already reported for it. It is shared by
        /// TrackSGPOutcomeSelection and AddSGPsToCache and is never cleared within this instance.
        /// </summary>
        Dictionary<string, HashSet<string>> _previouslyTrackedSgpSelections = new Dictionary<string, HashSet<string>>();

        /// <summary>
        /// Sends a calculation error event when a progressive parlay request with at least one
        /// selection gets one of the three progressive-parlay status codes back. Any other status
        /// sends nothing.
        /// </summary>
        public void TrackProgressiveParlayCalculateBetsError(Selection[] requestSelectionsForProgressiveParlay, CalculateBetsResponse calculateBetsResponse)
        {
            // Check for common progressiveParlay error codes returned from calcBets
            bool isProgressiveParlayError = calculateBetsResponse?.StatusCode == CalculateBetsErrorStatusCode.InvalidSelectionForProgressiveParlay.ToString()
                || calculateBetsResponse?.StatusCode == CalculateBetsErrorStatusCode.MinNumberOfSelectionsForProgressiveParlay.ToString()
                || calculateBetsResponse?.StatusCode == CalculateBetsErrorStatusCode.MaxNumberOfSelectionsForProgressiveParlay.ToString();

            // Throw analytics if error
            if (requestSelectionsForProgressiveParlay != null && requestSelectionsForProgressiveParlay.Any() && isProgressiveParlayError)
            {
                // The ids are materialized once so the joined "SelectionIds" string and
                // "SelectionCount" come from the same list. For example, ids "a" and "b" give "a,
                // b" and a count of 2.
                var selectionIds = requestSelectionsForProgressiveParlay.Select(it => it.Id).ToList();
                BettingApp.Instance.DependencyLocator.Get<IXamarinTracker>().TrackEvent(TrackingConstants.PROGRESSIVE_PARLAY_CALCULATION_ERROR, new Dictionary<string, object>
                {
                    {
                        "SelectionIds", string.Join(", ", selectionIds)
                    },
                    {
                        "SelectionCount", selectionIds.Count
                    },
                    {
                        TrackingConstants.API_STATUS_CODE, calculateBetsResponse?.StatusCode
                    },
                    {
                        "Description", calculateBetsResponse?.Description
                    },
                    {
                        TrackingConstants.TRACE_ID, calculateBetsResponse?.TraceId
                    }
                }, false);
            }
        }
    }
}
