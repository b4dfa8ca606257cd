/*
 * Serialized result row for one entry: its keys and user, pick counts, score, rank, winnings,
 * flags, and the outcomes tied to it, given both as MatchOutcomePickItemOutcome and as
 * GenericBracketPickItemOutcome values.
 */
using System.Runtime.Serialization;

namespace ALVITIA.Pools.Models
{
    [DataContract]
    public class EntryResults 
    {
        [DataMember (Name = "entryKey")]
        public string EntryKey { get; set; }

        [DataMember (Name = "entryGroupKey")]
        public string EntryGroupKey { get; set; }

        [DataMember (Name = "numberOfCorrectPicks")]
        public int NumberOfCorrectPicks { get; set;}

        [DataMember (Name = "numberOfIncorrectPicks")]
        public int NumberOfIncorrectPicks { get; set;}

        /// <summary>
        /// Nullable, so a missing or null percentage stays distinct from 0; RankPercentile below is
        /// a plain double and reads as 0 when absent.
        /// </summary>
        [DataMember (Name = "correctPickPct")]
        public double? CorrectPickPct { get; set;}

        [DataMember (Name = "winnings")]
        public double Winnings { get; set; }

        /// <summary>
        /// Rank, RankSortOrder, Score and the two remaining counts are nullable longs, so a null
        /// from the payload is kept instead of becoming 0; check HasValue before doing arithmetic
        /// or sorting on them.
        /// </summary>
        [DataMember (Name = "rank")]
        public long? Rank { get; set; }

        [DataMember (Name = "rankSortOrder")]
        public long? RankSortOrder { get; set; }

        [DataMember (Name = "userKey")]
        public string UserKey { get; set; }

        [DataMember (Name = "userName")]
        public string UserName { get; set; }

        [DataMember (Name = "pickItemDetails")]
        public PickSetDisplay PickItemDetails { get; set; }

        [DataMember (Name = "score")]
        public long? Score { get; set; }

        [DataMember (Name = "possiblePointsRemaining")]
        public long? PossiblePointsRemaining { get; set;}

        [DataMember (Name = "possiblePicksRemaining")]
        public long? PossiblePicksRemaining { get; set;}

        [DataMember (Name = "winnerPickItemOutcome")]
        public MatchOutcomePickItemOutcome WinnerPickItemOutcome { get; set; }

        [DataMember (Name = "isReservation")]
        public bool IsReservation { get; set; }

        /// <summary>
        /// Like the other plain bools here, this reads as false when its key is absent.
        /// </summary>
        [DataMember (Name = "eliminated")]
        public bool Eliminated { get; set; }

        [DataMember (Name = "currentPickItemOutcome")]
        public MatchOutcomePickItemOutcome CurrentPickItemOutcome { get; set; }

        [DataMember (Name = "upcomingPicksNotYetMade")]
        public bool UpcomingPicksNotYetMade { get; set; }

        [DataMember (Name = "rankPercentile")]
        public double RankPercentile { get; set; }

        [DataMember (Name = "genericBracketWinnerPickItemOutcome")]
        public GenericBracketPickItemOutcome GenericBracketWinnerPickItemOutcome { get; set; }
    }
}
