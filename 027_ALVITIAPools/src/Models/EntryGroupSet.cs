/*
 * Serialized pairing of a pool's details with the entry details for that pool.
 */
using System.Runtime.Serialization;

namespace ALVITIA.Pools.Models
{
    [DataContract]
    public class EntryGroupSet
    {
        [DataMember(Name = "poolDetails")]
        public Pool PoolDetails { get; set; }

        [DataMember(Name = "entryDetails")]
        public EntryDetails EntryDetails { get; set; }
    }
}
