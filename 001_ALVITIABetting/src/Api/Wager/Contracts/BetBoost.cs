/*
 * Describes a boost that can apply to a bet: the bonus it comes from, boosted odds in decimal and
 * display form, stake limits, boosted returns and the ids of the selections it touches. Every
 * numeric field is nullable, so an absent value stays null rather than becoming zero.
 */
using System.Runtime.Serialization;

namespace ALVITIA.Betting.Api.Wager.Contracts
{
    [DataContract]
    public class BetBoost
    {
        [DataMember(Name = "bonusId")]
        public string BonusId { get; set; }

        [DataMember(Name = "boostedDecimalOdds")]
        public decimal? BoostedDecimalOdds { get; set; }

        [DataMember(Name = "boostedDisplayOdds")]
        public string BoostedDisplayOdds { get; set; }

        [DataMember(Name = "minStake")]
        public decimal? MinStake { get; set; }

        [DataMember(Name = "maxStake")]
        public decimal? MaxStake { get; set; }

        [DataMember(Name = "boostedReturns")]
        public decimal? BoostedReturns { get; set; }

        [DataMember(Name = "boostedSelections")]
        public string[] BoostedSelections { get; set; }

        [DataMember(Name = "boostedPercentage")]
        public int? BoostedPercentage { get; set; }
    }
}
