/*
 * Response of GetReferAFriendOffer, holding the list of referrer bonus offers.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ALVITIA.Gaming.Api.BonusOffers
{

    [DataContract]
    public class ReferAFriendResponse
    {
        [DataMember(Name = "bonusOffers")]
        public List<BonusOffer> BonusOffers { get; set; }
    }
}
