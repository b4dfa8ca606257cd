/*
 * Serialized update for one entry group: its key, best rank, entry count and per-entry EntryUpdate
 * records, whose keys are PascalCase.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ALVITIA.Pools.Models
{
    [DataContract]
    public class EntryGroupUpdate
    {
        [DataMember(Name = "entryGroupKey")]
        public string EntryGroupKey { get; set; }

        [DataMember(Name = "bestRank")]
        public int BestRank { get; set; }

        [DataMember(Name = "entryCount")]
        public int EntryCount { get; set; }

        [DataMember(Name = "entries")]
        public List<EntryUpdate> Entries { get; set; }
    }
}
