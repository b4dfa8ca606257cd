/*
 * One answer within a new entry: the pick item id, the chosen outcome ids as a list, and a numeric
 * pick answer.
 */
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace ALVITIA.Pools.Models
{
    [DataContract()]
    public class PoolPick
    {
        [DataMember(Name = "pickItemId")]
        public long PickItemId { get; set; }
        [DataMember(Name = "pickItemOutcomeIds")]
        public List<long> PickItemOutcomeIds { get; set; }
        [DataMember(Name = "pickAnswer")]
        public long PickAnswer { get; set; }
    }
}
