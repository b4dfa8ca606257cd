/*
 * Conference and ranking strings for the home and away teams. The keys say Ranking while the
 * properties say RankingOrSeed, and binding follows the keys.
 */
using System.Runtime.Serialization;

namespace ALVITIA.Native.Api.SportingEvents.Contracts
{
    [DataContract]
    public class ParticipantMetadata
    {
        [DataMember(Name = "homeTeamConference")]
        public string HomeTeamConference { get; set; }

        [DataMember(Name = "awayTeamConference")]
        public string AwayTeamConference { get; set; }

        [DataMember(Name = "homeTeamRanking")]
        public string HomeTeamRankingOrSeed { get; set; }

        [DataMember(Name = "awayTeamRanking")]
        public string AwayTeamRankingOrSeed { get; set; }
    }
}
