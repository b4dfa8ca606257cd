/*
 * Links one user-specific bonus program id to the KambiBonus it belongs to, inside
 * BonusOffersResponse.
 */
using System.Runtime.Serialization;

namespace ALVITIA.Gaming.Api.BonusOffers
{
    [DataContract]
    public class UserKambiBonus
    {
        [DataMember(Name = "userBonusProgramId")]
        public int UserBonusProgramId { get; set; }
        [DataMember(Name = "kambiBonus")]
        public KambiBonus KambiBonus { get; set; }
    }
}
