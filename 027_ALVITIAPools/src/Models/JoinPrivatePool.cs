/*
 * Serialized request holding the key of the private pool to join.
 */
using System.Runtime.Serialization;

namespace ALVITIA.Pools.Models
{
    [DataContract]
    public class JoinPrivatePool
    {
        [DataMember (Name = "poolKey")]
        public string PoolKey { get; set; }
    }
}
