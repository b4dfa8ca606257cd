/*
 * Builds display data for a placed same game parlay from the bet's first combination: the pick
 * count, a label from the first outcome's event name and date, and odds strings for played,
 * current and boosted totals in American, decimal and fractional form. An enterprise display
 * value, when present, replaces every format of the played and boosted odds. Boost flags are then
 * worked out from outcome statuses, and the boost percentage comes from the bet's reward.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Essentials;
using Xamarin.Forms;
using ALVITIA.Native;
using ALVITIA.Native.Api.Bookie.Contracts;
using ALVITIA.Native.Api.SportingEvents;
using ALVITIA.Native.Api.SportingEvents.Contracts;
using ALVITIA.Betting.Misc;
using ALVITIA.Betting.Models;
using ALVITIA.Betting.Utilities;
using ALVITIA.Inf.Native;
using ALVITIA.Inf.Native.Extensions;
using ALVITIA.Inf.Native.Utilities;
using ALVITIA.SportingEvents.Utilities;
using ALVITIA.Betting.Api.SameGameParlay;
using ALVITIA.Betting.Api.Bookie;

namespace ALVITIA.Betting.Models
{
    public class SameGameParlayBetModel : BetModel
    {
        public int NumPicks { get; }
        public string OutcomeLabels { get; }

        public Dictionary<OddsType, string> TotalCurrentOdds { get; protected set; }

        public Dictionary<OddsType, string> TotalCurrentOddsBoosted { get; protected set; }

        public Dictionary<OddsType, string> TotalPlayedOdds { get; protected set; }

        // current odds will be different than played odds when parlay odds change
        public bool AreTotalOddsChanged { get; }

        public bool SGPBetBoostContainsIneligibleSelections { get; }

        public bool SGPHasBoostedOdds { get; }

        public bool AreTotalOddsBoosted { get; }

        public int BoostPercentage { get; }

        public bool BoostWasNotApplied { get; }

        public bool AllBoostedPicksAreVoidOrCanceled { get; }

        public SameGameParlayBetModel(PlacedBetModel placedBet) : base(placedBet, null)
        {
            // Only the first combination is used. With no combinations this is null, and every
            // odds value below becomes null.
            var combination = placedBet.Combinations?.FirstOrDefault();
            NumPicks = placedBet?.BetOutcomes?.Count ?? 0;
            string parlaySubtext = "{0} ({1})";
            OutcomeLabels = string.Format(parlaySubtext, placedBet?.BetOutcomes?.FirstOrDefault()?.OutcomeEvent?.Name ?? "", DateFormattingUtil.FormatDate(placedBet?.BetOutcomes?.FirstOrDefault()?.OutcomeEvent) ?? "");

            TotalPlayedOdds = new Dictionary<OddsType, string>()
            {
                {OddsType.AmericanOdds, combination?.TotalEnterpriseDisplayOdds ?? combination?.TotalPlayedOddsAmerican},
                {OddsType.DecimalOdds, combination?.TotalEnterpriseDisplayOdds ?? OddsConverter.CreateDecimalOddsString(combination?.TotalPlayedOddsDecimal)},
                {OddsType.FractionalOdds, combination?.TotalEnterpriseDisplayOdds ?? combination?.TotalPlayedOddsFractional},
            };

            // Only the American current total is checked. The decimal and fractional values are
            // copied even if they are null.
            if (combination?.TotalCurrentOddsAmerican != null)
            {
                TotalCurrentOdds = new Dictionary<OddsType, string>()
                {
                    {OddsType.AmericanOdds, combination?.TotalCurrentOddsAmerican},
                    {OddsType.DecimalOdds, OddsConverter.CreateDecimalOddsString(combination?.TotalCurrentOddsDecimal)},
                    {OddsType.FractionalOdds, combination?.TotalCurrentOddsFractional},
                };
                AreTotalOddsChanged = true;
            }
            else
            {
                // This shares the same dictionary instance as TotalPlayedOdds; it is not a copy.
                TotalCurrentOdds = TotalPlayedOdds;
            }

            // Either value is enough. Otherwise TotalCurrentOddsBoosted stays null and
            // AreTotalOddsBoosted stays false.
            if (combination?.TotalCurrentBoostedOddsAmerican != null || combination?.TotalEnterpriseBoostedDisplayOdds != null)
            {
                TotalCurrentOddsBoosted = new Dictionary<OddsType, string>()
                {
                   {OddsType.AmericanOdds, combination?.TotalEnterpriseBoostedDisplayOdds ?? combination?.TotalCurrentBoostedOddsAmerican},
                   {OddsType.DecimalOdds, combination?.TotalEnterpriseBoostedDisplayOdds ?? OddsConverter.CreateDecimalOddsString(combination?.TotalCurrentBoostedOddsDecimal)},
                   {OddsType.FractionalOdds, combination?.TotalEnterpriseBoostedDisplayOdds ?? combination?.TotalCurrentBoostedOddsFractional},
                };
                AreTotalOddsBoosted = true;
            }

            if (AreTotalOddsBoosted)
            {
                if (placedBet?.BetOutcomes != null)
                {
                    // True when no outcome is both in the boost and still active. For example, two
                    // boosted picks that are both void give true. A bet with no boosted picks also
                    // gives true.
                    AllBoostedPicksAreVoidOrCanceled = !placedBet.BetOutcomes.Any(o => o.Status.Name.ToUpper() != Strings.BetStatus_Void && o.Status.Name.ToUpper() != Strings.BetStatus_Canceled && o.IsInBetBoost);

                    SGPHasBoostedOdds = !AllBoostedPicksAreVoidOrCanceled;

                    if (SGPHasBoostedOdds)
                    {
                        // True if any pick is outside the boost, or is boosted but void or
                        // canceled.
                        SGPBetBoostContainsIneligibleSelections = placedBet.BetOutcomes.Any(o => !o.IsInBetBoost || (o.IsInBetBoost && (o.Status.Name.ToUpper() == Strings.BetStatus_Canceled || o.Status.Name.ToUpper() == Strings.BetStatus_Void)));
                    }
                }
            }

            // Null anywhere in the chain gives 0. BoostWasNotApplied depends only on this
            // percentage, not on AreTotalOddsBoosted.
            BoostPercentage = placedBet?.Reward?.BookieReward?.BoostPercentage ?? 0;
            BoostWasNotApplied = BoostPercentage == 0;
        }
    }
}
