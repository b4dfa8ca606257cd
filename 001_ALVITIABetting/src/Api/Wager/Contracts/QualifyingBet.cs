/*
 * A qualifying bet offer: bonus id, promo type and nullable stake limits; Bet carries both the
 * offered QualifyingBets and a chosen QualifyingBet.
 */
using System.Runtime.Serialization;

namespace ALVITIA.Betting.Api.Wager.Contracts
{
    [DataContract]
    public class QualifyingBet
    {
        [DataMember(Name = "bonusId")]
        public string BonusId { get; set; }


        [DataMember(Name = "qualifyingBetPromoType")]
        public string QualifyingBetPromoType { get; set; }

        [DataMember(Name = "minStake")]
        public decimal? MinStake { get; set; }

        [DataMember(Name = "maxStake")]
        public decimal? MaxStake { get; set; }
    }
}
