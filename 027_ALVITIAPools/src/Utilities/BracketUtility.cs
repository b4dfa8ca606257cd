using System;
using System.Collections.Generic;
using System.Linq;
using ALVITIA.Pools.Models;

namespace ALVITIA.Pools.Utilities
{
    /// <summary>
    /// The rounds of a bracket pick set. The pick set's round map is keyed by round number, each
    /// round carrying its "name" and the "points" a correct pick in it scores.
    /// </summary>
    public static class BracketUtility
    {
        /// <summary>
        /// The rounds in round-number order; none when the pick set has no round map.
        /// </summary>
        public static List<BracketRound> GetBracketRoundsFromPickItemsDetails(PickSetDisplay pickSetDisplay)
        {
            var rounds = new List<BracketRound>();
            if (pickSetDisplay?.BracketRounds == null)
            {
                return rounds;
            }

            foreach (var round in pickSetDisplay.BracketRounds)
            {
                var bracketRound = new BracketRound
                {
                    RoundName = round.Value.TryGetValue("name", out var name) ? name?.ToString() : null,
                    RoundPoints = round.Value.TryGetValue("points", out var points) && points != null ? Convert.ToInt64(points) : 0,
                };
                long.TryParse(round.Key, out bracketRound.RoundNumber);
                rounds.Add(bracketRound);
            }

            return rounds.OrderBy(round => round.RoundNumber).ToList();
        }

        /// <summary>
        /// The round with this number, or null.
        /// </summary>
        public static BracketRound GetBracketRound(List<BracketRound> bracketRounds, long roundNumber)
        {
            return bracketRounds?.FirstOrDefault(round => round.RoundNumber == roundNumber);
        }

        /// <summary>
        /// Whether the round is named as the championship (its final); a missing round is not.
        /// </summary>
        public static bool IsChampionshipRound(BracketRound bracketRound)
        {
            return bracketRound?.RoundName != null && bracketRound.RoundName.IndexOf("championship", StringComparison.OrdinalIgnoreCase) >= 0;
        }
    }
}
