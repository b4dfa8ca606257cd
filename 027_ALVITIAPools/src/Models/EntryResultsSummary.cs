/*
 * Serialized entry totals and winnings with the per-entry result rows; LiveEntriesSummary pairs it
 * with a pool's details.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ALVITIA.Pools.Models
{
    [DataContract]
    public class EntryResultsSummary
    {
        [DataMember (Name = "totalNumberOfEntries")]
        public long TotalNumberOfEntries { get; set; }

        [DataMember (Name = "totalEntryCost")]
        public double TotalEntryCost { get; set; }

        [DataMember (Name = "winnings")]
        public double Winnings { get; set; }

        /// <summary>
        /// Holds EntryResults rows and stays null if the key is absent.
        /// </summary>
        [DataMember (Name = "entryResults")]
        public IList<EntryResults> EntryResults { get; set; }
    }
}
