/*
 * Data contract for a same-game-parlay analytics record: the event id, whether the parlay is
 * in-house, a type string and free-form metadata, each serialized under the camel-case name shown.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ALVITIA.Gaming.Models
{
    [DataContract]
    public class SameGameParlayAnalyticModel
    {
        [DataMember(Name = "sportEventId")]
        public string SportEventId { get; set; }

        [DataMember(Name = "isInHouseSGP")]
        public bool IsInHouseSGP { get; set; }

        [DataMember(Name = "type")]
        public string Type { get; set; }

        [DataMember(Name = "metadata")]
        public Dictionary<string, object> Metadata { get; set; }
    }
}
