/*
 * Data contract with a single success flag, serialized as success.
 */
using System.Runtime.Serialization;

namespace ALVITIA.Social.Models
{
    [DataContract]
    public class SocialPlacedBetObjResponse
    {
        [DataMember(Name = "success")]
        public bool Success { get; set; }
    }
}
