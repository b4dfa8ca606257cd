/*
 * Wraps one bet-placement reward (a bet boost, free bet, early win or qualifying bet) and exposes
 * a shared Id taken from that reward. Each constructor fills Id and its matching reward property
 * and leaves the other reward properties null. Setting CombinationPercentages also recomputes
 * IsIncrementalBetBoost, so the flag follows the list unless it is assigned directly afterwards.
 */
using System.Collections.Generic;
using System.Linq;
using ALVITIA.Betting.Api.Wager.Contracts;

namespace ALVITIA.Betting.Models
{
    public class EnterpriseBetPlacementRewardModel
    {
        /// <summary>
        /// Backing field for CombinationPercentages, written only through that setter so
        /// IsIncrementalBetBoost stays in step with it.
        /// </summary>
        private List<CombinationPercentage> _combinationPercentages;

        public EnterpriseBetPlacementRewardModel(BetBoost betBoost)
        {
            Id = betBoost.BonusId;
            BetBoost = betBoost;
        }

        public EnterpriseBetPlacementRewardModel(FreeBet freeBet)
        {
            Id = freeBet.FreeBetToken;
            FreeBet = freeBet;
        }

        public EnterpriseBetPlacementRewardModel(EarlyWin earlyWin)
        {
            Id = earlyWin.EarlyWinToken;
            EarlyWin = earlyWin;
        }

        public EnterpriseBetPlacementRewardModel(QualifyingBet qualifyingBet)
        {
            Id = qualifyingBet.BonusId;
            QualifyingBet = qualifyingBet;
        }

        public BetBoost BetBoost { get; set; }
        public FreeBet FreeBet { get; }
        public EarlyWin EarlyWin { get; set; }
        public QualifyingBet QualifyingBet { get; set; }

        public string Id { get; }

        public List<CombinationPercentage> CombinationPercentages
        {
            get => _combinationPercentages;
            set
            {
                _combinationPercentages = value;

                // A list of 0 or 1 entries, or null, sets IsIncrementalBetBoost to false.
                if (_combinationPercentages != null)
                {
                    if (_combinationPercentages.Count > 1)
                    {
                        // True only when some entry's percentage differs from the first entry's.
                        // For example, 10, 10, 20 gives true, while 10, 10, 10 gives false.
                        IsIncrementalBetBoost = _combinationPercentages.Any(cp => cp.Percentage != _combinationPercentages[0].Percentage);
                    }
                    else
                    {
                        IsIncrementalBetBoost = false;
                    }
                }
                else
                {
                    IsIncrementalBetBoost = false;
                }
            }
        }

        public bool IsIncrementalBetBoost { get; set; }
    }
}
