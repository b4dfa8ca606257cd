/*
 * Player navigation data: leagues, teams, featured players across all leagues, and featured
 * players grouped in a dictionary with string keys.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ALVITIA.Native.Api.Scout.Contracts.Navigation
{
    [DataContract]
    public class FeaturedPlayersResponse
    {
        [DataMember(Name = "leagues")]
        public List<League> Leagues { get; set; }

        [DataMember(Name = "teams")]
        public List<Team> Teams { get; set; }

        [DataMember(Name = "featuredPlayersAcrossAllLeagues")]
        public List<Player> FeaturedPlayersAllLeagues { get; set; }

        /// <summary>
        /// Keyed by string, whereas PlayersByLeagueResponse keys its player dictionary by int.
        /// </summary>
        [DataMember(Name = "featuredPlayersForLeague")]
        public Dictionary<string, List<Player>> FeaturedPlayersByLeague { get; set; }
    }
}
