/*
 * Serialized entry totals and their entry groups, nested under EntryGroupSet beside the pool's
 * details, with the count held as a long.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ALVITIA.Pools.Models
{
    [DataContract]
    public class EntryDetails
    {
        [DataMember(Name = "totalNumberOfEntries")]
        public long TotalNumberOfEntries { get; set; }

        [DataMember(Name = "totalEntryCost")]
        public double TotalEntryCost { get; set; }

        [DataMember(Name = "entryGroups")]
        public IList<EntryGroup> EntryGroups { get; set; }
    }
}
