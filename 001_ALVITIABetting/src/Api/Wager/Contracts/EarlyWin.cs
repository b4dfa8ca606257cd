/*
 * Early-win option for a bet: a token plus nullable stake limits; Bet holds both the offered
 * EarlyWins and the chosen EarlyWin.
 */
using System.Runtime.Serialization;

namespace ALVITIA.Betting.Api.Wager.Contracts
{
    [DataContract]
    public class EarlyWin
    {
        [DataMember(Name = "earlyWinToken")]
        public string EarlyWinToken { get; set; }

        [DataMember(Name = "minStake")]
        public decimal? MinStake { get; set; }

        [DataMember(Name = "maxStake")]
        public decimal? MaxStake { get; set; }
    }
}
