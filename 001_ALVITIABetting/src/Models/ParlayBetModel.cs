/*
 * Builds the display model for a placed parlay from its first combination, deriving played,
 * current and boosted total odds in American, decimal and fractional form. An enterprise display
 * string, when present, stands in for all three formats. Boost details are derived only when
 * boosted totals exist and the bet has outcomes. The boost flags are set in a fixed order because
 * CheckIfParlayHasBoostedOdds reads BoostWasNotApplied.
 */
using System.Linq;
using ALVITIA.Betting.Misc;
using ALVITIA.Betting.Utilities;
using System.Collections.Generic;
using System;

namespace ALVITIA.Betting.Models
{
    public class ParlayBetModel : BetModel
    {
        public ParlayBetModel(PlacedBetModel placedBet) : base(placedBet)
        {
            // Only the first combination is read; with none, every combination-derived value is
            // built from null inputs.
            var combinationData = placedBet.Combinations?.FirstOrDefault();

            NumPicks = placedBet?.BetOutcomes?.Count ?? 0;
            if (placedBet?.BetOutcomes != null)
                OutcomeLabels = string.Join(", ", BetOutcomes.Select(outcome => outcome.OutcomeLabel));

            TotalPlayedOdds = new Dictionary<OddsType, string>()
            {
                { OddsType.AmericanOdds, combinationData?.TotalEnterpriseDisplayOdds ?? combinationData?.TotalPlayedOddsAmerican },
                { OddsType.DecimalOdds, combinationData?.TotalEnterpriseDisplayOdds ?? OddsConverter.CreateDecimalOddsString(combinationData?.TotalPlayedOddsDecimal) },
                { OddsType.FractionalOdds, combinationData?.TotalEnterpriseDisplayOdds ?? combinationData?.TotalPlayedOddsFractional }
            };

            // Without a current American total, TotalCurrentOdds is the same dictionary instance
            // as TotalPlayedOdds and AreTotalOddsChanged stays false.
            if (combinationData?.TotalCurrentOddsAmerican != null)
            {
                TotalCurrentOdds = new Dictionary<OddsType, string>()
                {
                    { OddsType.AmericanOdds, combinationData?.TotalCurrentOddsAmerican },
                    { OddsType.DecimalOdds, OddsConverter.CreateDecimalOddsString(combinationData?.TotalCurrentOddsDecimal) },
                    { OddsType.FractionalOdds, combinationData?.TotalCurrentOddsFractional }
                };

                AreTotalOddsChanged = true;
            }
            else
                TotalCurrentOdds = TotalPlayedOdds;

            if (combinationData?.TotalCurrentBoostedOddsAmerican != null || combinationData?.TotalEnterpriseBoostedDisplayOdds != null)
            {
                TotalCurrentOddsBoosted = new Dictionary<OddsType, string>()
                {
                    { OddsType.AmericanOdds, combinationData?.TotalEnterpriseBoostedDisplayOdds ?? combinationData?.TotalCurrentBoostedOddsAmerican },
                    { OddsType.DecimalOdds, combinationData?.TotalEnterpriseBoostedDisplayOdds ?? OddsConverter.CreateDecimalOddsString(combinationData?.TotalCurrentBoostedOddsDecimal) },
                    { OddsType.FractionalOdds, combinationData?.TotalEnterpriseBoostedDisplayOdds ?? combinationData?.TotalCurrentBoostedOddsFractional }
                };

                AreTotalOddsBoosted = true;

                // AreTotalOddsBoosted was set just above, so this effectively guards only against
                // a null outcome list.
                if (placedBet?.BetOutcomes != null && AreTotalOddsBoosted == true)
                {
                    AllBoostedPicksAreVoidOrCanceled = CheckIfAllBoostedPicksVoidOrCancelled(placedBet);
                    
                    ParlayBetBoostContainsCancelledSelections = 
                        CheckIfParlayBoostContainsCancelledSelections(placedBet);

                    // A missing reward chain gives 0, which marks the boost as not applied.
                    BoostPercentage = placedBet?.Reward?.BookieReward?.BoostPercentage ?? 0;
                    
                    BoostWasNotApplied = BoostPercentage == 0;
                    
                    // Must run after BoostWasNotApplied is assigned, since the check reads that
                    // property.
                    ParlayHasBoostedOdds = CheckIfParlayHasBoostedOdds(placedBet.Status);
                    
                    // Not all boosted selections are void or cancelled
                    if (!AllBoostedPicksAreVoidOrCanceled)
                    {
                        // Stays false when every boosted pick is void or canceled.
                        ParlayBetBoostContainsIneligibleSelections =
                            placedBet.BetOutcomes.Any(o => o.IsInBetBoost == false);
                    }
                }
            }
        }
        
        protected internal bool CheckIfParlayHasBoostedOdds(BetStatusModel status)
        {
            // according to requirements if boost was not applied - we don't need to show boosted label and boost percentage value
            return BoostWasNotApplied == false;
        }

        protected internal bool CheckIfAllBoostedPicksVoidOrCancelled(PlacedBetModel placedBet)
        {
            // True when some outcome is in the boost and its upper-cased status is neither void
            // nor canceled. The method returns the negation, so an empty list, or one with no
            // boosted picks, yields true.
            var isNotCanceledOrVoid = 
                placedBet.BetOutcomes.Any(o =>
                    o.Status.Name.ToUpper() != Strings.BetStatus_Void &&
                    o.Status.Name.ToUpper() != Strings.BetStatus_Canceled &&
                    o.IsInBetBoost);

            return isNotCanceledOrVoid == false;
        }
        
        protected internal bool CheckIfParlayBoostContainsCancelledSelections(PlacedBetModel placedBet)
        {
            // True as soon as one boosted pick is void or canceled: a boosted "Canceled" pick next
            // to a boosted "Won" pick gives true.
            var picksAreCanceledOrVoid =
                placedBet.BetOutcomes.Any(o =>
                    o.IsInBetBoost &&
                    (o.Status.Name.ToUpper() == "VOID" || o.Status.Name.ToUpper() == "CANCELED"));

            return picksAreCanceledOrVoid;
        }

        public int NumPicks { get; }

        public string OutcomeLabels { get; }
        
        public bool AreTotalOddsChanged { get; }

        public bool AreTotalOddsBoosted { get; }
        
        public bool ParlayBetBoostContainsIneligibleSelections { get; }
        
        public bool ParlayBetBoostContainsCancelledSelections { get; }
        
        public bool AllBoostedPicksAreVoidOrCanceled { get; }

        public bool ParlayHasBoostedOdds { get; }

        public bool BoostWasNotApplied { get; }

        public int BoostPercentage { get; }
        
        /// <summary>
        /// Protected setters let derived types replace these dictionaries after construction.
        /// </summary>
        public Dictionary<OddsType, string> TotalCurrentOdds { get; protected set; }
        
        public Dictionary<OddsType, string> TotalCurrentOddsBoosted { get; protected set; }
        
        public Dictionary<OddsType, string> TotalPlayedOdds { get; protected set; }
    }
}
