/*
 * Pushed update for one pick set. Like PickSetUpdate it carries the id and the match outcome
 * items, and it adds text-based, bracket and tie-breaker item lists. Any list whose key is missing
 * stays null.
 */
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace ALVITIA.Pools.Models
{
    [DataContract()]
    public class PickSetUpdatePusherMessage
    {
        [DataMember(Name = "pickSetId")]
        public int PickSetId { get; set; }
        [DataMember(Name = "matchOutcomePickItems")]
        public List<MatchOutcomePickItem> MatchOutcomePickItems { get; set; }
        [DataMember(Name = "textBasedPickItems")]
        public List<TextBasedPickItem> TextBasedPickItems { get; set; }
        [DataMember(Name = "matchBracketPickItems")]
        public List<MatchOutcomePickItem> MatchBracketPickItems { get; set; }
        [DataMember(Name = "tieBreakerPickItems")]
        public List<TieBreakerPickItem> TieBreakerPickItems { get; set; }
    }
}
