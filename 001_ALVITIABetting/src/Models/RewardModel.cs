/*
 * Builds the display data for one reward against the bet selection or selections. IsValid records
 * only whether a ValidReward was supplied. For a single selection, the availability text comes
 * from one SetAvailability call. For a combination of two or more outcomes, one text is made per
 * outcome, duplicates are removed, and the rest are joined with commas. A max stake, when present,
 * is scaled and added to the text as a formatted suffix.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ALVITIA.Betting.Api.KambiPlayerApi.Contracts;
using ALVITIA.Betting.Utilities;
using ALVITIA.Inf.Native.Extensions;
using ALVITIA.Native;
using ALVITIA.Native.Api.Bookie.Contracts;
using Xamarin.CommunityToolkit.UI.Views;

namespace ALVITIA.Betting.Models
{
    public class RewardModel : IRewardModel
    {
        public Reward Reward { get; }
        public bool IsValid { get; }
        public long Id { get; }
        public string RewardType { get; set; }
        public string Name { get; set; }
        public string AvailabilityDescription { get; set; }
        public decimal? MaxWager { get; set; }

        public RewardModel(Reward reward, IOutcomeModel selectedOutcome, ValidReward validReward = null, List<IOutcomeModel> combinationSelectedOutcomes = null)
        {
            Reward = reward;
            Id = reward.Id;
            RewardType = reward.Type;
            // Only the presence of a ValidReward sets this; its contents are not checked here.
            IsValid = validReward != null;
            Name = reward.BonusProgramName;
            // A combination list with zero or one entry is treated as a single bet. If
            // selectedOutcome is not a BaseSelectedOutcomeModel, AvailabilityDescription stays
            // null.
            if (combinationSelectedOutcomes == null || combinationSelectedOutcomes.Count <= 1 )
            {
                if (selectedOutcome is BaseSelectedOutcomeModel selection)
                    AvailabilityDescription = SetAvailability(reward, selection, validReward);
            }
            else
            {
                // Distinct collapses identical sentences. For example, three legs in the same
                // event group yield one phrase instead of three.
                var availabilityDescriptions = combinationSelectedOutcomes.Select(outcome => SetAvailability(reward, outcome as BaseSelectedOutcomeModel, validReward, true)).Distinct();
                AvailabilityDescription = string.Join(", ", availabilityDescriptions);
            }

            if (reward.MaxStake != null)
            {
                // MaxStake is divided by 1000, so a MaxStake of 25000 becomes a MaxWager of 25.
                MaxWager = (decimal)reward.MaxStake / 1000m;
                // If no description was set, concatenating null gives an empty string, so the text
                // starts with " (Max Wager ...)".
                AvailabilityDescription = AvailabilityDescription + $" (Max Wager {CurrencyFormatter.FormatNoDoubleZeros(MaxWager.Value)})";
            }
        }

        /// <summary>
        /// Returns the first rule that matches, so the order of the checks decides which message
        /// wins. Without a ValidReward it explains why the reward is unavailable. With one, it
        /// describes the narrowest scope, checking event groups, then events, then outcome lists,
        /// then a single outcome.
        /// </summary>
        private string SetAvailability(Reward reward, BaseSelectedOutcomeModel selectedOutcome, ValidReward validReward, bool isCombination = false)
        {
            if (validReward == null)
            {
                if (reward.ValidFor != null)
                {
                    // Single bets need ValidFor to contain "SINGLE". Combination legs need it to
                    // contain "COMBINATION".
                    if (!isCombination && !reward.ValidFor.Contains("SINGLE"))
                        return "Not available for single bets";

                    if (isCombination && !reward.ValidFor.Contains("COMBINATION"))
                        return "Not available for parlay bets";
                }
                if (reward.EventGroupIds != null && !reward.EventGroupIds.Contains(selectedOutcome.EventGroupId))
                    return $"Not available for {selectedOutcome.OfferEvent?.EventGroupName ?? "this group of events"}";

                // A missing event id is compared as "0".
                if (reward.ValidForEvents != null && !reward.ValidForEvents.Contains(((DKCRetirementContract)selectedOutcome.OfferEvent)?.EventId ?? "0"))
                    return $"Not available for {selectedOutcome.EventName}";

                // && binds tighter than ||, so any non-null reward.OutcomeId returns this message
                // whatever OutcomeIds holds.
                if (reward.OutcomeIds != null && !reward.OutcomeIds.Select(id => id.ToString()).Contains(selectedOutcome.OutcomeId) || reward.OutcomeId != null)
                    return "Not available for this outcome";

                return "Not available";
            }

            // Three group ids give "Available for X and 2 other groups of events". One id gives
            // "Available for X only".
            if (reward.EventGroupIds.AnyAndNotNull())
            {
                var description = $@"Available for {selectedOutcome.OfferEvent?.EventGroupName ?? "this group of events"}";
                if (reward.EventGroupIds.Count() >= 2)
                {
                    description += $" and {reward.EventGroupIds.Count() - 1} other group";
                    if (reward.EventGroupIds.Count() > 2) description += "s";
                    // The fallback name already contains "of events", so the suffix is added only
                    // after a real group name.
                    if (!description.Contains("of events")) description += " of events";
                }
                else
                {
                    description += " only";
                }
                return description;
            }

            if (validReward.ValidForEvents.AnyAndNotNull())
            {
                // A single event yields just the event name, with no "only" suffix. Two events
                // yield "Name and 1 other event".
                var description = $@"{selectedOutcome.EventName ?? ""}";
                if (validReward.ValidForEvents.Count() >= 2)
                {
                    description += $" and {validReward.ValidForEvents.Count() - 1} other event";
                    if (validReward.ValidForEvents.Count() > 2) description += "s";
                }
                return description;
            }

            if (validReward.OutcomeIds.AnyAndNotNull())
            {
                var description = "Available for this outcome";
                if (validReward.OutcomeIds.Count() >= 2)
                {
                    description += $" and {validReward.OutcomeIds.Count() - 1} other outcome";
                    if (validReward.OutcomeIds.Count() > 2) description += "s";
                }
                else
                {
                    description += " only";
                }

                return description;
            }

            if (validReward.ValidForOutcomes.AnyAndNotNull())
            {
                var description = "Available for this outcome";
                if (validReward.ValidForOutcomes.Count() >= 2)
                {
                    description += $" and {validReward.ValidForOutcomes.Count() - 1} other outcome";
                    if (validReward.ValidForOutcomes.Count() > 2) description += "s";
                }
                else
                {
                    description += " only";
                }

                return description;
            }

            if (validReward.OutcomeId != null)
            {
                return $@"Available for {selectedOutcome?.OutcomeLabel} only";
            }
            return "Available for all events";
        }
    }
}
