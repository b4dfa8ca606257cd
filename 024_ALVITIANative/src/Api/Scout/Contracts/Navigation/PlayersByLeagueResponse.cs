/*
 * One league with its teams, its featured players, and players grouped per team.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ALVITIA.Native.Api.Scout.Contracts.Navigation
{
    [DataContract]
    public class PlayersByLeagueResponse
    {
        [DataMember(Name = "league")]
        public League League { get; set; }

        [DataMember(Name = "teams")]
        public List<Team> Teams { get; set; }

        [DataMember(Name = "featuredPlayersForLeague")]
        public List<Player> FeaturedPlayers { get; set; }
        
        /// <summary>
        /// Keyed by int, unlike the string keys of the dictionary in FeaturedPlayersResponse.
        /// </summary>
        [DataMember(Name = "playersByTeam")]
        public Dictionary<int, List<Player>> PlayersByTeam { get; set; }
    }
}
