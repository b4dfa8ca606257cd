/*
 * Summarizes one pick set as JSON-mapped ids and display text: its event category, event group and
 * event count, its pick set type and its game type. Each numeric id is a long, so an absent key
 * reads as 0.
 */
using System.Runtime.Serialization;

namespace ALVITIA.Pools.Models
{
    [DataContract()]
    public class PickSet
    {
        [DataMember(Name = "eventCategoryId")]
        public long EventCategoryId { get; set; }
        [DataMember(Name = "eventCategoryName")]
        public string EventCategoryName { get; set; }
        [DataMember(Name = "eventCategoryDisplayOrdinal")]
        public long EventCategoryDisplayOrdinal { get; set; }
        [DataMember(Name = "eventGroupId")]
        public long EventGroupId { get; set; }
        [DataMember(Name = "eventGroupDescription")]
        public string EventGroupDescription { get; set; }
        /// <summary>
        /// EventCount and EventCountDescription arrive as separate keys, and nothing here keeps the
        /// number and its text in step.
        /// </summary>
        [DataMember(Name = "eventCount")]
        public long EventCount { get; set; }
        [DataMember(Name = "eventCountDescription")]
        public string EventCountDescription { get; set; }
        [DataMember(Name = "pickSetId")]
        public long PickSetId { get; set; }
        [DataMember(Name = "pickSetTypeId")]
        public long PickSetTypeId { get; set; }

        [DataMember(Name = "gameTypeId")]
        public long GameTypeId { get; set; }
        [DataMember(Name = "gameTypeName")]
        public string GameTypeName { get; set; }
        [DataMember(Name = "gameTypeDescription")]
        public string GameTypeDescription { get; set; }
    }
}
