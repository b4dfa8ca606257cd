/*
 * Serialized per-entry standing update whose keys are PascalCase, unlike the camelCase keys of the
 * other models here.
 */
using System.Runtime.Serialization;

namespace ALVITIA.Pools.Models
{
    [DataContract]
    public class EntryUpdate
    {
        /// <summary>
        /// Every number here is non-nullable, and several use int or decimal where EntryResults
        /// uses a nullable long or a double, so an absent value becomes 0, and copying into
        /// EntryResults needs a conversion.
        /// </summary>
        [DataMember(Name = "Rank")]
        public int Rank { get; set; }

        [DataMember(Name = "RankPercentile")]
        public decimal RankPercentile { get; set; }

        [DataMember(Name = "EntryKey")]
        public string EntryKey { get; set; }

        [DataMember(Name = "NumberOfCorrectPicks")]
        public int NumberOfCorrectPicks { get; set; }

        [DataMember(Name = "NumberOfIncorrectPicks")]
        public int NumberOfIncorrectPicks { get; set; }

        [DataMember(Name = "Score")]
        public int Score { get; set; }

        [DataMember(Name = "PossiblePointsRemaining")]
        public int PossiblePointsRemaining { get; set; }

        [DataMember(Name = "PossiblePicksRemaining")]
        public int PossiblePicksRemaining { get; set; }

        [DataMember(Name = "Winnings")]
        public decimal Winnings { get; set;  }

        [DataMember(Name = "Eliminated")]
        public bool Eliminated { get; set; }

        [DataMember(Name = "CorrectPickPct")]
        public decimal CorrectPickPct { get; set; }
    }
}
