/*
 * Data-contract model of one pre-packaged same-game parlay. It holds its identifiers, venue role
 * and type, and the SameGameParlaySelectionModel legs it bundles. Odds come both as an integer
 * American value and as PrePackDisplayOdds strings in three formats, along with suspended and live
 * flags. Member names map to lower-camel payload keys.
 */
using System.Runtime.Serialization;

namespace ALVITIA.Betting.Api.SameGameParlay.PrePacks
{
    [DataContract]
    public class PrePack
    {
        [DataMember (Name="id")]
        public string Id { get; set; }
        [DataMember (Name="replacedPrePackId")]
        public string ReplacedPrePackId { get; set; }
        [DataMember (Name="feedId")]
        public string FeedId { get; set; }
        [DataMember (Name="venueRole")]
        public string VenueRole { get; set; }
        [DataMember (Name="type")]
        public string Type { get; set; }
        [DataMember (Name="selections")]
        public SameGameParlaySelectionModel[] Selections { get; set; }
        [DataMember (Name="americanOdds")]
        public int AmericanOdds { get; set; }
        [DataMember(Name="displayOdds")]
        public PrePackDisplayOdds DisplayOdds { get; set; }
        [DataMember (Name="isSuspended")]
        public bool IsSuspended { get; set; }
        [DataMember(Name = "isLive")]
        public bool IsLive { get; set; }
    }


    [DataContract]
    public class PrePackDisplayOdds
    {
        /// <summary>
        /// Each odds format is kept as preformatted text, so no arithmetic is done on these values
        /// in this type.
        /// </summary>
        [DataMember (Name="american")]
        public string American { get; set; }
        [DataMember (Name="decimal")]
        public string Decimal { get; set; }
        [DataMember (Name="fractional")]
        public string Fractional { get; set; }
    }
}
