/*
 * Data-contract model of an event that pre-packs belong to. It carries the event's tags, league
 * and sport ids, name and a team-swap flag, plus its PrePackParticipant list, where each
 * participant has an id, a name and a venue role.
 */
using System.Runtime.Serialization;

namespace ALVITIA.Betting.Api.SameGameParlay.PrePacks
{
    [DataContract]
    public class PrePackEvent
    {
        [DataMember (Name="id")]
        public string Id { get; set; }
        [DataMember (Name="tags")]
        public string[] Tags { get; set; }
        [DataMember (Name="participants")]
        public PrePackParticipant[] Participants { get; set; }
        [DataMember (Name="leagueId")]
        public string LeagueId { get; set; }
        [DataMember (Name="sportId")]
        public string SportId { get; set; }
        /// <summary>
        /// StartDate stays as the raw string from the payload and is not parsed into a date type
        /// here.
        /// </summary>
        [DataMember (Name="startDate")]
        public string StartDate { get; set; }
        [DataMember (Name="isTeamSwap")]
        public bool IsTeamSwap { get; set; }
        [DataMember (Name="eventName")]
        public string EventName { get; set; }
    }

    [DataContract]
    public class PrePackParticipant
    {
        [DataMember(Name = "id")]
        public string Id { get; set; }
        [DataMember (Name="name")]
        public string Name { get; set; }
        [DataMember (Name="venueRole")]
        public string VenueRole { get; set; }
    }
}
