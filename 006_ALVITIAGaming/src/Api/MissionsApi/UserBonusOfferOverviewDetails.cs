/*
 * Pairs an offer's general details with the current user's progress on that offer, read from the
 * bonusOffer and userBonusOffer keys.
 */
using System.Runtime.Serialization;

namespace ALVITIA.Gaming.Api.MissionsApi
{
    [DataContract]
    public class UserBonusOfferOverviewDetails
    {
        [DataMember(Name = "bonusOffer")]
        public BonusOfferDetails BonusOffer { get; set; }

        [DataMember(Name = "userBonusOffer")]
        public UserBonusOfferDetails UserBonusOffer { get; set; }
    }
}
