/*
 * Serialized entry group: a key, entry count, cost, winnings, reservation flag, pick display and
 * entry date.
 */
using System;
using System.Runtime.Serialization;

namespace ALVITIA.Pools.Models
{
    [DataContract]
    public class EntryGroup
    {
        [DataMember(Name = "poolEntryGroupKey")]
        public string PoolEntryGroupKey { get; set; }

        [DataMember(Name = "numberOfEntries")]
        public long NumberOfEntries { get; set; }

        [DataMember(Name = "entryGroupCost")]
        public double EntryGroupCost { get; set; }

        [DataMember(Name = "winnings")]
        public double Winnings { get; set; }

        [DataMember(Name = "isReservation")]
        public bool IsReservation { get; set; }

        [DataMember(Name = "pickItemDetails")]
        public PickSetDisplay PickItemDetails { get; set; }

        /// <summary>
        /// Non-nullable, so an absent key leaves DateTime.MinValue here instead of null, and
        /// callers can't tell a missing date from a real one by null checks.
        /// </summary>
        [DataMember(Name = "entryDate")]
        public DateTime EntryDate { get; set; }
    }
}
