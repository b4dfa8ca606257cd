/*
 * Serializable player record that ScoutApiClient.GetPlayerInfo unwraps from PlayerResponse. It
 * nests a Team, a PlayerStatus, a PlayerMetadata and a list of summary Statistic entries, and each
 * of these binds to its own JSON key.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using ALVITIA.Native.Api.Scout.Contracts.Statistics;

namespace ALVITIA.Native.Api.Scout.Contracts
{
    [DataContract]
    public class Player
    {
        [DataMember(Name = "playerId")]
        public string PlayerId { get; set; }

        [DataMember(Name = "firstName")]
        public string FirstName { get; set; }

        [DataMember(Name = "lastName")]
        public string LastName { get; set; }

        [DataMember(Name = "positionName")]
        public string PositionName { get; set; }

        [DataMember(Name = "number")]
        public int Number { get; set; }

        [DataMember(Name = "sportId")]
        public string SportId { get; set; }

        [DataMember(Name = "leagueId")]
        public string LeagueId { get; set; }

        /// <summary>
        /// The team id is an int here and in Team.TeamId, while SportId and LeagueId are strings.
        /// These are the same types ScoutApiClient.GetPlayersByTeam takes for its URL parts.
        /// </summary>
        [DataMember(Name = "teamId")]
        public int TeamId { get; set; }

        [DataMember(Name = "team")]
        public Team Team { get; set; }

        [DataMember(Name = "featured")]
        public bool Featured { get; set; }

        [DataMember(Name = "playerStatus")]
        public PlayerStatus PlayerStatus { get; set; }

        [DataMember(Name = "summaryStatistics")]
        public List<Statistic> SummaryStatistics { get; set; }

        /// <summary>
        /// Carries only the boolean news and statistics flags. The news and statistics themselves
        /// come from separate ScoutApiClient calls keyed by PlayerId.
        /// </summary>
        [DataMember(Name = "playerMetadata")]
        public PlayerMetadata PlayerMetadata { get; set; }
    }
}
