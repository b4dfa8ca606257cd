/*
 * Holds one user's state on a bonus offer: how many times it was redeemed, an optional redemption
 * cap, an optional expiry, its trigger groups and a status enum.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ALVITIA.Gaming.Api.MissionsApi
{
    [DataContract]
    public class UserBonusOfferDetails 
    {
        /// <summary>
        /// Unlike the cap, this is non-nullable, so a missing key reads as 0.
        /// </summary>
        [DataMember(Name = "redemptionCount")]
        public int RedemptionCount { get; set; }

        [DataMember(Name = "maxRedemptionCount")]
        public int? MaxRedemptionCount { get; set; }

        [DataMember(Name = "expirationDate")]
        public DateTime? ExpirationDate { get; set; }

        [DataMember(Name = "triggerGroups")]
        public List<UserTriggerGroupDetails> TriggerGroups { get; set; }

        [DataMember(Name = "statusId")]
        public UserBonusOfferStatus StatusId { get; set; }
    }
}
