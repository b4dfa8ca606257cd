/*
 * Serialized event set with an id, a name, a start time and its nested EventCategory; StartTime
 * reads as DateTime.MinValue when absent.
 */
using System;
using System.Runtime.Serialization;

namespace ALVITIA.Pools.Models
{
    [DataContract]
    public class EventSet
    {
        [DataMember(Name = "eventSetId")]
        public long EventSetId { get; set; }

        [DataMember(Name = "name")]
        public string Name { get; set; }

        [DataMember(Name = "startTime")]
        public DateTime StartTime { get; set; }

        [DataMember(Name = "eventCategory")]
        public EventCategory EventCategory { get; set; }
    }
}
