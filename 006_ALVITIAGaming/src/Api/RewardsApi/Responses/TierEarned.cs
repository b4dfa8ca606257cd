/*
 * One earned tier from the loyalty summary. It holds the earning period by id with its start and
 * end dates, the tier by id and name, and the time the record was created.
 */
using System;
using System.Runtime.Serialization;

namespace ALVITIA.Gaming.Api.RewardsApi.Responses
{
    [DataContract]
    public class TierEarned
    {
        [DataMember(Name = "loyaltyStatusEarningPeriodId")]
        public int LoyaltyStatusEarningPeriodId { get; set; }
        
        [DataMember(Name = "earningPeriodStartDate")]
        public DateTime EarningPeriodStartDate { get; set; }
        
        [DataMember(Name = "earningPeriodEndDate")]
        public DateTime EarningPeriodEndDate { get; set; }
        
        [DataMember(Name = "loyaltyStatusTierId")]
        public int LoyaltyStatusTierId { get; set; }
        
        [DataMember(Name = "tier")]
        public string Tier { get; set; }
        
        [DataMember(Name = "createdDate")]
        public DateTime CreatedDate { get; set; }
    }
}
