/*
 * Serializable team record embedded in Player, with an integer id, string league and sport ids,
 * two color strings and a nested TeamLogoUrls.
 */
using System.Runtime.Serialization;

namespace ALVITIA.Native.Api.Scout.Contracts
{
    [DataContract]
    public class Team
    {
        [DataMember(Name = "teamId")]
        public int TeamId { get; set; }

        [DataMember(Name = "teamName")]
        public string TeamName { get; set; }

        [DataMember(Name = "leagueId")]
        public string LeagueId { get; set; }

        [DataMember(Name = "sportId")]
        public string SportId { get; set; }

        /// <summary>
        /// Both colors are kept as raw strings; this class applies no format or validation to them.
        /// </summary>
        [DataMember(Name = "primaryTeamColor")]
        public string PrimaryTeamColor { get; set; }

        [DataMember(Name = "secondaryTeamColor")]
        public string SecondaryTeamColor { get; set; }

        [DataMember(Name = "teamLogoUrls")]
        public TeamLogoUrls TeamLogoUrls { get; set; }
    }
}
