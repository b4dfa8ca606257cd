/*
 * Wraps a PromotionV2 under the Pascal-cased key "Promotion", together with the user's opt-in flag
 * and a UserPromotionStatusId integer.
 */
using System.Runtime.Serialization;

namespace ALVITIA.Native.Api.Promotions.Contracts
{
    [DataContract]
    public class UserPromotionDetails
    {
        [DataMember(Name = "isOptedIn")]
        public bool IsOptedIn { get; set; }

        [DataMember(Name = "Promotion")]
        public PromotionV2 Promotion { get; set; }

        [DataMember(Name = "UserPromotionStatusId")]
        public int UserPromotionStatusId { get; set; }
    }
}
