/*
 * Media entry for an event: a numeric event id, provider, media id and type strings, and a
 * free-form string-to-string metadata dictionary.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ALVITIA.Native.Api.SportingEvents.Contracts
{
    [DataContract]
    public class EventMedia
    {
        [DataMember(Name = "eventId")]
        public ulong EventId { get; set; }
        
        [DataMember(Name = "mediaProviderName")]
        public string MediaProviderName { get; set; }

        [DataMember(Name = "mediaId")]
        public string MediaId { get; set; }

        /// <summary>
        /// The JSON key is mediaTypeName, while the property is named MediaType.
        /// </summary>
        [DataMember(Name = "mediaTypeName")]
        public string MediaType { get; set; }

        [DataMember(Name = "metadata")]
        public Dictionary<string, string> Metadata { get; set;}

        /// <summary>
        /// Case-insensitive match through ToUpper, so "img" or "Img" give true, while null or ""
        /// give false from the IsNullOrEmpty test.
        /// </summary>
        public bool IsIMGMedia => !string.IsNullOrEmpty(MediaProviderName) && MediaProviderName?.ToUpper() == "IMG";
    }
}
