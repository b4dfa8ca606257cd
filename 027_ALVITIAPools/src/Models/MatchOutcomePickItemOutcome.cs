/*
 * Describes one selectable outcome of a pick item, read from JSON by a serializer that honors
 * DataContract attributes, where each DataMember Name gives the exact JSON key. The C# property
 * names mix casings, but only the Name strings reach the wire, so renaming a property keeps its
 * key while editing a Name changes it. Nullable members stay null when their key is absent, so
 * callers can tell a missing value from false or zero. Non-nullable members fall back to false, 0
 * or 0m instead. TeamColors, BracketStatus and UndeterminedTeamInfo are read as nested contracts
 * of their own.
 */
using System.Runtime.Serialization;

namespace ALVITIA.Pools.Models
{
    [DataContract()]
    public class MatchOutcomePickItemOutcome
    {
        [DataMember(Name = "pickItemOutcomeId")]
        public long pickItemOutcomeId { get; set; }
        [DataMember(Name = "teamCode")]
        public string teamCode { get; set; }
        [DataMember(Name = "teamId")]
        public long? teamId { get; set; }
        [DataMember(Name = "teamMarketAbbreviation")]
        public string teamMarketAbbreviation { get; set; }
        [DataMember(Name = "teamMarket")]
        public string teamMarket { get; set; }
        [DataMember(Name = "teamName")]
        public string teamName { get; set; }
        [DataMember(Name = "teamConference")]
        public string TeamConference { get; set; }
        [DataMember(Name = "currentRecord")]
        public string currentRecord { get; set; }
        [DataMember(Name = "currentRecordConf")]
        public string CurrentRecordConf { get; set; }
        [DataMember(Name = "currentRecordVsTop25")]
        public string CurrentRecordVsTop25 { get; set; }
        /// <summary>
        /// Spread points arrive as text rather than a number, so any arithmetic on them needs
        /// parsing first.
        /// </summary>
        [DataMember(Name = "spreadPoints")]
        public string spreadPoints { get; set; }
        [DataMember(Name = "isHomeTeam")]
        public bool? isHomeTeam { get; set; }
        [DataMember(Name = "isTopBracketItem")]
        public bool? isTopBracketItem { get; set; }
        [DataMember(Name = "isFavorite")]
        public bool? isFavorite { get; set; }
		[DataMember(Name = "isSelected")]
        public bool? isSelected { get; set; }

        /// <summary>
        /// CorrectOutcome and Score are not nullable, so a missing key reads as false and 0, the
        /// same as a sent false or zero.
        /// </summary>
        [DataMember(Name = "correctOutcome")]
        public bool CorrectOutcome { get; set; }
        [DataMember(Name = "score")]
        public long Score { get; set; }
        [DataMember(Name = "percentChanceToWin")]
        public string PercentChanceToWin { get; set; }

        [DataMember(Name = "teamColors")]
        public TeamColors TeamColors { get; set; }

        [DataMember(Name = "seed")]
        public long? Seed { get; set; }

        [DataMember(Name = "disallowPicking")]
        public bool? DisallowPicking { get; set; }

        [DataMember(Name = "bracketStatus")]
        public BracketStatus BracketStatus { get; set; }

        /// <summary>
        /// StartingPitcherInfoAvailable is a plain bool that reads false when absent; the pitcher
        /// name, record and ERA beside it are all kept as strings.
        /// </summary>
        [DataMember(Name = "startingPitcherInfoAvailable")]
        public bool StartingPitcherInfoAvailable { get; set; }
        [DataMember(Name = "startingPitcherFullName")]
        public string StartingPitcherFullName { get; set; }
        [DataMember(Name = "startingPitcherAbbreviatedName")]
        public string StartingPitcherAbbreviatedName { get; set; }
        [DataMember(Name = "startingPitcherRecord")]
        public string StartingPitcherRecord { get; set; }
        [DataMember(Name = "startingPitcherEra")]
        public string StartingPitcherEra {  get; set; }

        [DataMember(Name = "previouslySelected")]
        public bool? PreviouslySelected { get; set; }
        [DataMember(Name = "percentSelected")]
        public double? PercentSelected { get; set; }

        [DataMember(Name = "pointsPerGame")]
        public decimal PointsPerGame { get; set; }
        [DataMember(Name = "oppPointsPerGame")]
        public decimal OppPointsPerGame { get; set; }

        [DataMember(Name = "undeterminedTeamInfo")]
        public UndeterminedTeamInfo UndeterminedTeamInfo { get; set; }

        [DataMember(Name = "teamBlurb")]
        public string TeamBlurb { get; set; }

        /// <summary>
        /// These win percentages are decimals that sit beside string record fields, and a missing
        /// key gives 0m rather than null.
        /// </summary>
        [DataMember(Name = "currentRecordWinPct")]
        public decimal CurrentRecordWinPct { get; set; }

        [DataMember(Name = "currentRecordConfWinPct")]
        public decimal CurrentRecordConfWinPct { get; set; }

        [DataMember(Name = "currentRecordVsTop25WinPct")]
        public decimal CurrentRecordVsTop25WinPct { get; set; }
    }
}
