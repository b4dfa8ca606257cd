/*
 * Carries the data a round robin page needs: the round robin flag, the combinations, each outcome
 * id's status as text, and the stake text. All values are set once by the constructor and are
 * read-only after that.
 */
using System.Collections.Generic;
using ALVITIA.Betting.Api.Bookie;

namespace ALVITIA.Betting.Models
{
    public class RoundRobinPageModel
    {
        public bool IsRoundRobin { get; }
        public List<Combination> Combinations { get; }
        public Dictionary<long, string> OutcomeIdToStatus { get; }
        public string Stake { get; }

        public RoundRobinPageModel(bool isRoundRobin, List<Combination> combinations, Dictionary<long, string> outcomeIdToStatus, string stake)
        {
            IsRoundRobin = isRoundRobin;
            Combinations = combinations;
            OutcomeIdToStatus = outcomeIdToStatus;
            Stake = stake;
        }
    }
}
