/*
 * Request body for editing entries: the keys of the entry groups to change, a pick set id and the
 * replacement picks.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ALVITIA.Pools.Models
{
    [DataContract]
    public class EditPoolEntry
    {
        [DataMember(Name = "entryGroupKeys")]
        public List<string> EntryGroupKeys { get; set; }

        [DataMember(Name = "pickSetId")]
        public int PickSetId { get; set; }

        [DataMember(Name = "picks")]
        public List<PoolPick> Picks { get; set; }
    }
}
