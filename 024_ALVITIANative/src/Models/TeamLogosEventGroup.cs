/*
 * Data contract for a group entry read from the keys EventgroupId, MiddleTerm and Teams, where
 * Teams is a string-to-string dictionary.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ALVITIA.Native.Models
{
    [DataContract]
    public class TeamLogosEventGroup
    {
        /// <summary>
        /// The serialized key has a lowercase g, unlike the property name.
        /// </summary>
        [DataMember(Name = "EventgroupId")]
        public string EventGroupId { get; set; }

        [DataMember(Name = "MiddleTerm")]
        public string MiddleTerm { get; set; }

        [DataMember(Name = "Teams")]
        public Dictionary<string, string> Teams { get; set; }
    }
}
