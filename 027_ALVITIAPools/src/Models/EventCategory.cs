/*
 * Serialized event category with an id, a name and a displayOrdinal number.
 */
using System.Runtime.Serialization;

namespace ALVITIA.Pools.Models
{
    [DataContract]
    public class EventCategory
    {
        [DataMember (Name = "eventCategoryId")]
        public long EventCategoryId { get; set; }

        [DataMember (Name = "name")]
        public string Name { get; set; }

        [DataMember (Name = "displayOrdinal")]
        public long DisplayOrdinal { get; set; }
    }
}
