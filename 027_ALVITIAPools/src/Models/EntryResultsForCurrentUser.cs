/*
 * Serialized totals for the current user's entries, with one result row per entry; besides the
 * fields of EntryResultsSummary it adds the upcomingPicksNotYetMade flag.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ALVITIA.Pools.Models
{
    [DataContract]
    public class EntryResultsForCurrentUser
    {
        [DataMember (Name = "totalNumberOfEntries")]
        public long TotalNumberOfEntries { get; set; }

        [DataMember (Name = "totalEntryCost")]
        public double TotalEntryCost { get; set; }

        [DataMember (Name = "winnings")]
        public double Winnings { get; set; }

        [DataMember (Name = "upcomingPicksNotYetMade")]
        public bool UpcomingPicksNotYetMade { get; set; }

        /// <summary>
        /// Null, not empty, when the key is absent.
        /// </summary>
        [DataMember (Name = "entryResults")]
        public IList<EntryResults> EntryResults { get; set; }
    }
}
