using System.Runtime.Serialization;

namespace ALVITIA.Gaming.Api.RewardsApi.Responses
{
    //go use the full LoyaltyStatusUserDetailsResponse if need other information
    [DataContract]
    public class AbridgedLoyaltyStatusUserDetailsResponse
    {
        /// <summary>
        /// Only this member is read from the summary payload. The other summary fields are ignored
        /// when deserialising into this type.
        /// </summary>
        [DataMember(Name = "currentStatusTier")]
        public string CurrentStatusTier { get; set; }
    }
}
