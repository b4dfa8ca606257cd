/*
 * Names a round of pick items with its lock time and an entry result message, each read from the
 * key in its DataMember.
 */
using System;
using System.Runtime.Serialization;

namespace ALVITIA.Pools.Models
{
    [DataContract()]
    public class PickItemGrouping
    {
        [DataMember(Name = "groupingRound")]
        public long GroupingRound { get; set; }
        [DataMember(Name = "groupingName")]
        public string GroupingName { get; set; }
        /// <summary>
        /// LockTime is a non-nullable DateTime, so a missing key leaves it at DateTime.MinValue.
        /// </summary>
        [DataMember(Name = "lockTime")]
        public DateTime LockTime { get; set; }

        [DataMember(Name = "entryResultMessage")]
        public string EntryResultMessage { get; set; }
    }
}
