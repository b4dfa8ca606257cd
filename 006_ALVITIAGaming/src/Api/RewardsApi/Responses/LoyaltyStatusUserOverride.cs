/*
 * One loyalty status override as returned by the API. It holds the tier by id and name, the period
 * it covers, the reason by id and text, and whether it is disabled. It also records who created it
 * and who last modified it, with the matching timestamps.
 */
using System;
using System.Runtime.Serialization;

namespace ALVITIA.Gaming.Api.RewardsApi.Responses
{
    [DataContract]
    public class LoyaltyStatusUserOverride
    {
        [DataMember(Name = "overrideId")]
        public int OverrideId { get; set; }
        
        [DataMember(Name = "startDate")]
        public DateTime StartDate { get; set; }
        
        [DataMember(Name = "endDate")]
        public DateTime EndDate { get; set; }
        
        /// <summary>
        /// TierId and Tier arrive as separate members; nothing here checks that they agree.
        /// </summary>
        [DataMember(Name = "tierId")]
        public int TierId { get; set; }
        
        [DataMember(Name = "tier")]
        public string Tier { get; set; }
        
        [DataMember(Name = "overrideReasonId")]
        public int OverrideReasonId { get; set; }
        
        [DataMember(Name = "overrideReason")]
        public string OverrideReason { get; set; }
        
        [DataMember(Name = "modifiedBy")]
        public string ModifiedBy { get; set; }
        
        [DataMember(Name = "isDisabled")]
        public bool IsDisabled { get; set; }
        
        [DataMember(Name = "createDate")]
        public DateTime CreateDate { get; set; }
        
        [DataMember(Name = "updateDate")]
        public DateTime UpdateDate { get; set; }
        
        [DataMember(Name = "createdBy")]
        public string CreatedBy { get; set; }
    }
}
