/*
 * One league and its teams, the same pair PlayersByLeagueResponse carries but without the player
 * lists.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ALVITIA.Native.Api.Scout.Contracts.Navigation
{
    [DataContract]
    public class TeamsByLeagueResponse
    {
        [DataMember(Name = "league")]
        public League League { get; set; }

        [DataMember(Name = "teams")]
        public List<Team> Teams { get; set; }
    }
}
