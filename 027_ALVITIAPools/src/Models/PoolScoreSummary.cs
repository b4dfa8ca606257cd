/*
 * Pairs a score with entry counts and winnings: the total number of entries and total winnings,
 * winnings per entry with its minimum and maximum, and the current user's entry count and
 * winnings.
 */
using System.Runtime.Serialization;

namespace ALVITIA.Pools.Models
{
    [DataContract()]
    public class PoolScoreSummary
    {
        [DataMember(Name = "score")]
        public int Score { get; set; }
        [DataMember(Name = "totalNumberOfEntries")]
        public int TotalNumberOfEntries { get; set; }
        /// <summary>
        /// Winnings use decimal, which holds exact currency amounts, while the counts and the score
        /// are ints.
        /// </summary>
        [DataMember(Name = "totalWinnings")]
        public decimal TotalWinnings { get; set; }
        [DataMember(Name = "winningsPerEntry")]
        public decimal WinningsPerEntry { get; set; }
        [DataMember(Name = "minWinningsPerEntry")]
        public decimal MinWinningsPerEntry { get; set; }
        [DataMember(Name = "maxWinningsPerEntry")]
        public decimal MaxWinningsPerEntry { get; set; }
        [DataMember(Name = "currentUserNumberOfEntries")]
        public int CurrentUserNumberOfEntries { get; set; }
        [DataMember(Name = "currentUserTotalWinnings")]
        public decimal CurrentUserTotalWinnings { get; set; }
    }
}
