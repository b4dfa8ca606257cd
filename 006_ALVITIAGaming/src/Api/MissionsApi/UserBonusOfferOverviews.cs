/*
 * Top-level response wrapper: the list arrives under the userBonusOfferOverviews key, although the
 * C# property name ends in List.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ALVITIA.Gaming.Api.MissionsApi
{
    [DataContract]
    public class UserBonusOfferOverviews
    {
        [DataMember(Name = "userBonusOfferOverviews")]
        public List<UserBonusOfferOverviewDetails> UserBonusOfferOverviewsList { get; set; }
    }
}
