/*
 * Players of a single team, together with that team and its league, mapped from the league, team
 * and players JSON keys.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ALVITIA.Native.Api.Scout.Contracts.Navigation
{
    [DataContract]
    public class PlayersByTeamResponse
    {
        [DataMember(Name = "league")]
        public League League { get; set; }

        [DataMember(Name = "team")]
        public Team Team { get; set; }

        [DataMember(Name = "players")]
        public List<Player> Players { get; set; }
    }
}
