/*
 * Data-contract model of a filter offered alongside pre-packs. It has a name, counts, an optional
 * league and event scope, a venue role and a type. Its odds window is given both as integer
 * American bounds and as display-odds text, and it also has a sort order and a default flag.
 */
using System.Runtime.Serialization;

namespace ALVITIA.Betting.Api.SameGameParlay.PrePacks
{
    [DataContract]
    public class PrePackFilter
    {
        [DataMember (Name="name")]
        public string Name { get; set; }
        [DataMember (Name="count")]
        public int Count { get; set; }
        [DataMember(Name="leagueId")]
        public string LeagueId { get; set; }
        [DataMember(Name="eventId")]
        public string EventId { get; set; }
        [DataMember (Name="venueRole")]
        public string VenueRole { get; set; }
        [DataMember (Name="minAmericanOdds")]
        public int MinAmericanOdds { get; set; }
        [DataMember (Name="minDisplayOdds")]
        public PrePackDisplayOdds MinDisplayOdds { get; set; }
        [DataMember (Name="maxAmericanOdds")]
        public int MaxAmericanOdds { get; set; }
        
        [DataMember (Name="maxDisplayOdds")]
        public PrePackDisplayOdds MaxDisplayOdds { get; set; }
        [DataMember (Name="type")]
        public string Type { get; set; }
        [DataMember(Name="sortOrder")]
        public int SortOrder { get; set; }
        [DataMember(Name="isDefault")]
        public bool IsDefault { get; set; }
        [DataMember(Name="inGameCount")]
        public int InGameCount { get; set; }

        /// <summary>
        /// DisplayName has no DataMember attribute, so it is left out of data-contract
        /// serialization and must be set in code after deserializing.
        /// </summary>
        public string DisplayName { get; set; }
    }
}
