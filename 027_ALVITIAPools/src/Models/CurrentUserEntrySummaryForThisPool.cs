/*
 * Serialized entry totals for one pool plus the entry groups behind them; the keys match
 * EntryDetails, but the entry count here is an int rather than a long.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ALVITIA.Pools.Models
{
    [DataContract]
    public class CurrentUserEntrySummaryForThisPool
    {
        [DataMember (Name = "totalNumberOfEntries")]
        public int TotalNumberOfEntries { get; set; }

        [DataMember (Name = "totalEntryCost")]
        public double TotalEntryCost { get; set; }

        [DataMember (Name = "entryGroups")]
        public IList<EntryGroup> EntryGroups { get; set; }
    }
}
