/*
 * Holds the parlay bet count returned by the trending bet-count request.
 */
using System.Runtime.Serialization;

namespace ALVITIA.Native.Api.TrendingBets.Contracts
{
    [DataContract]
    public class TrendingBetCount
    {
        [DataMember(Name = "betCount")]
        public int BetCount { get; set; }
    }
}
