/*
 * Serialized result of joining a private pool: the pool's details and a JoinStatus.
 */
using System.Runtime.Serialization;

namespace ALVITIA.Pools.Models
{
    [DataContract]
    public class JoinedPrivatePool
    {
        [DataMember (Name = "poolDetails")]
        public Pool PoolDetails { get; set;}

        [DataMember (Name = "joinStatus")]
        public JoinStatus JoinStatus { get; set; }
    }
}
