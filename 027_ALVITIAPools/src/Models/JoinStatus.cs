/*
 * Serialized join status with two flags; the PoolDetails property is bound to the
 * createdByCurrentUser key.
 */
using System.Runtime.Serialization;

namespace ALVITIA.Pools.Models
{
    [DataContract]
    public class JoinStatus
    {
        [DataMember (Name = "createdByCurrentUser")]
        public bool PoolDetails { get; set; }

        [DataMember (Name = "hasCurrentUserEnteredPool")]
        public bool HasCurrentUserEnteredPool { get; set; }
    }
}
