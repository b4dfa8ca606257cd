/*
 * Data contract for a text pick item: the DataMember names bind the JSON keys, and its answer
 * choices arrive as a list of TextBasedPickItemOutcome.
 */
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace ALVITIA.Pools.Models
{
    [DataContract]
    public class TextBasedPickItem
    {
        [DataMember(Name = "pickItemId")]
        public long PickItemId { get; set; }
        [DataMember(Name = "text")]
        public string Text { get; set; }
        [DataMember(Name = "pickItemStatus")]
        public string PickItemStatus { get; set; }
        [DataMember(Name = "textBasedPickItemOutcomes")]
        public List<TextBasedPickItemOutcome> Outcomes { get; set; }
    }
}
