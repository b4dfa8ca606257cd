/*
 * Extends the parlay bet model with round robin data from the placed bet: how many combinations
 * exist and how many are settled, the combinations themselves, and each outcome number's status.
 */
using System.Collections.Generic;
using System.Linq;
using ALVITIA.Betting.Api.Bookie;
using ALVITIA.Native;

namespace ALVITIA.Betting.Models
{
    public class RoundRobinBetModel : ParlayBetModel
    {
        public int NumSettledCombinations { get; }
        public int NumCombinations { get; }
        public List<Combination> Combinations { get; }
        public Dictionary<long, BetStatusModel> OutcomeIdToStatus { get; }

        public RoundRobinBetModel(PlacedBetModel placedBet) : base(placedBet)
        {
            // Unknown statuses count as settled. A null combination list gives 0.
            NumSettledCombinations = placedBet.Combinations?.Count(combination => BetStatusModels.KambiBetStatuses.TryGetValue(combination.Status?.ToLower(), out var combinationStatus) ? combinationStatus.IsSettled : true) ?? 0;
            // Falls back to NumBetsPlaced when there is no combination list.
            NumCombinations = placedBet.Combinations?.Count ?? placedBet.NumBetsPlaced;
            Combinations = placedBet.Combinations;
            OutcomeIdToStatus = new Dictionary<long, BetStatusModel>();
            foreach (var outcome in placedBet.BetOutcomes)
            {
                // Uses indexer assignment, so a duplicated outcome number keeps the last status.
                OutcomeIdToStatus[outcome.OutcomeNumber] = outcome.Status;
            }
        }
    }
}
