/*
 * Serialized match pick item with timing (start, lock and round lock times, a TBD flag and TBD
 * display text), match status, a score display flag, a sportsbook event id, the possible outcomes,
 * bracket placement (round, section, grouping, another item's id in ChildPickItemId) and a type
 * id.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ALVITIA.Pools.Models
{
    [DataContract]
    public class MatchOutcomePickItem
    {
        [DataMember (Name = "pickItemId")]
        public long PickItemId { get; set; }

        /// <summary>
        /// The three DateTime values are non-nullable, so an absent time reads as DateTime.MinValue
        /// rather than null.
        /// </summary>
        [DataMember (Name = "matchStartTime")]
        public DateTime MatchStartTime { get; set; }

        [DataMember (Name = "lockTime")]
        public DateTime LockTime { get; set;}

        [DataMember (Name = "roundLockTime")]
        public DateTime RoundLockTime { get; set;}

        [DataMember (Name = "isStartTimeTbd")]
        public bool IsStartTimeTbd { get; set; }

        [DataMember (Name = "matchStartTimeTbdDisplay")]
        public string MatchStartTimeTbdDisplay { get; set;}

        [DataMember (Name = "matchStatus")]
        public string MatchStatus { get; set; }

        [DataMember (Name = "matchStatusText")]
        public string MatchStatusText { get; set; }

        /// <summary>
        /// Nullable, so it has three states: true, false and not sent.
        /// </summary>
        [DataMember (Name = "showScoresAsBlank")]
        public bool? ShowScoresAsBlank { get; set; }

        [DataMember (Name = "sportsbookEventId")]
        public string SportsbookEventId { get; set; }

        /// <summary>
        /// Bound to matchOutcomePickItemOutcomes and stays null if that key is absent.
        /// </summary>
        [DataMember (Name = "matchOutcomePickItemOutcomes")]
        public List<MatchOutcomePickItemOutcome> Outcomes { get; set; }

        [DataMember (Name = "childPickItemId")]
        public long ChildPickItemId { get; set; }

        [DataMember (Name = "roundNumber")]
        public long RoundNumber { get; set; }

        [DataMember (Name = "bracketSectionName")]
        public string BracketSectionName { get; set; }

        [DataMember (Name = "groupingName")]
        public string GroupingName { get; set; }

        [DataMember (Name = "pickItemTypeId")]
        public int PickItemTypeId { get; set; }
    }
}
