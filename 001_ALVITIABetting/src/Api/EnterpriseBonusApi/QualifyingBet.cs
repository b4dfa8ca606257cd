/*
 * Data contract holding a qualifying bet's promo type, which PlayerBonusMapper copies into
 * Reward.QualifyingBetType.
 */
using System.Runtime.Serialization;

namespace ALVITIA.Betting.Api.EnterpriseBonusApi
{
    [DataContract]
    public class QualifyingBet
    {
        [DataMember(Name = "promoType")]
        public string PromoType { get; set; }
    }
}
