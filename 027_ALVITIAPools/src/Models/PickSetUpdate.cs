/*
 * Update for one pick set that pairs its id with a new list of match outcome pick items.
 */
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace ALVITIA.Pools.Models
{
    [DataContract()]
    public class PickSetUpdate
    {
        [DataMember(Name = "pickSetId")]
        public int PickSetId { get; set; }
        [DataMember(Name = "matchOutcomePickItems")]
        public List<MatchOutcomePickItem> MatchOutcomePickItems { get; set; }
    }
}
