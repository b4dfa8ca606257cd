/*
 * Serializable league record whose id, name, sport id and enabled flag bind to the camel-case JSON
 * keys named in each DataMember.
 */
using System.Runtime.Serialization;

namespace ALVITIA.Native.Api.Scout.Contracts
{
    [DataContract]
    public class League
    {
        [DataMember(Name = "leagueId")]
        public string LeagueId { get; set; }

        [DataMember(Name = "leagueName")]
        public string LeagueName { get; set; }

        [DataMember(Name= "sportId")]
        public string SportId { get; set; }

        [DataMember(Name="enabled")]
        public bool Enabled { get; set; }
    }
}
