/*
 * Data-contract shapes for a pre-packs message whose data holds three delta parts. The add part
 * carries new events, pre-packs and filters, remove lists ids, and change lists per-pre-pack
 * updates to odds and suspension.
 */
using System.Runtime.Serialization;

namespace ALVITIA.Betting.Api.SameGameParlay.PrePacks
{
    [DataContract]
    public class PrePacksResponse
    {
        [DataMember(Name = "data")]
        public PrePacksInitialDataResponse Data { get; set; }
        /// <summary>
        /// Event has no DataMember attribute, so it is neither read from nor written to the payload
        /// and must be assigned by the code handling the message.
        /// </summary>
        public PrePackResponseEventEnum Event { get; set; }
    }

    [DataContract]
    public class PrePacksInitialDataResponse
    {
        [DataMember (Name = "add")]
        public PrePacksResponseAddData Add { get; set; }
        [DataMember (Name = "remove")]
        public string[] Remove { get; set; }
        [DataMember (Name = "change")]
        public PrePacksResponseChangeData[] Change { get; set; } 
    }

    [DataContract]
    public class PrePacksResponseAddData
    {
        [DataMember (Name = "events")]
        public PrePackEvent[] Events { get; set; }
        [DataMember (Name = "prePacks")]
        public PrePack[] PrePacks { get; set; }
        [DataMember (Name = "filters")]
        public PrePackFilter[] Filters { get; set; }
    }

    [DataContract]
    public class PrePacksResponseChangeData
    {
        [DataMember(Name="id")]
        public string Id { get; set; }
        /// <summary>
        /// Change entries hold this as a string, whereas PrePack stores AmericanOdds as an int, so
        /// one cannot be assigned to the other directly.
        /// </summary>
        [DataMember (Name="americanOdds")]
        public string AmericanOdds { get; set; }
        [DataMember (Name="displayOdds")]
        public PrePackDisplayOdds DisplayOdds { get; set; }
        [DataMember (Name="isSuspended")]
        public bool IsSuspended { get; set; }
    }
}
