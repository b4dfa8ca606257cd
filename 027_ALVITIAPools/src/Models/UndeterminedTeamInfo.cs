/*
 * Data contract describing the two possible teams of an undecided matchup, with one parallel set
 * of fields per team: code, market and its abbreviation, name, conference, overall, conference and
 * versus top 25 records, points scored and allowed per game, and colors. Each property binds to
 * the JSON key named in its DataMember attribute.
 */
using System.Runtime.Serialization;

namespace ALVITIA.Pools.Models
{
    [DataContract]
    public class UndeterminedTeamInfo
    {
        [DataMember(Name = "team1Code")]
        public string Team1Code { get; set; }
        [DataMember(Name = "team1Market")]
        public string Team1Market { get; set; }
        [DataMember(Name = "team1MarketAbbreviation")]
        public string Team1MarketAbbreviation { get; set; }
        [DataMember(Name = "team1Name")]
        public string Team1Name { get; set; }
        [DataMember(Name = "team1Conference")]
        public string Team1Conference { get; set; }
        /// <summary>
        /// Records are kept as the strings received; no parsing into numbers happens here.
        /// </summary>
        [DataMember(Name = "team1CurrentRecord")]
        public string Team1CurrentRecord { get; set; }
        [DataMember(Name = "team1CurrentRecordConf")]
        public string Team1CurrentRecordConf { get; set; }
        [DataMember(Name = "team1CurrentRecordVsTop25")]
        public string Team1CurrentRecordVsTop25 { get; set; }
        /// <summary>
        /// Points per game are non-nullable decimals, so a value absent from the payload reads as 0
        /// and cannot be told apart from a real zero.
        /// </summary>
        [DataMember(Name = "team1PointsPerGame")]
        public decimal Team1PointsPerGame { get; set; }
        [DataMember(Name = "team1OppPointsPerGame")]
        public decimal Team1OppPointsPerGame { get; set; }
        [DataMember(Name = "team1Colors")]
        public TeamColors Team1Colors { get; set; }

        /// <summary>
        /// The team2 fields mirror the team1 fields one for one; keep the two sets matched when
        /// adding or renaming a field.
        /// </summary>
        [DataMember(Name = "team2Code")]
        public string Team2Code { get; set; }
        [DataMember(Name = "team2Market")]
        public string Team2Market { get; set; }
        [DataMember(Name = "team2MarketAbbreviation")]
        public string Team2MarketAbbreviation { get; set; }
        [DataMember(Name = "team2Name")]
        public string Team2Name { get; set; }
        [DataMember(Name = "team2Conference")]
        public string Team2Conference { get; set; }
        [DataMember(Name = "team2CurrentRecord")]
        public string Team2CurrentRecord { get; set; }
        [DataMember(Name = "team2CurrentRecordConf")]
        public string Team2CurrentRecordConf { get; set; }
        [DataMember(Name = "team2CurrentRecordVsTop25")]
        public string Team2CurrentRecordVsTop25 { get; set; }
        [DataMember(Name = "team2PointsPerGame")]
        public decimal Team2PointsPerGame { get; set; }
        [DataMember(Name = "team2OppPointsPerGame")]
        public decimal Team2OppPointsPerGame { get; set; }
        [DataMember(Name = "team2Colors")]
        public TeamColors Team2Colors { get; set; }
    }
}
