/*
 * Scorecard container: a list of Scorecard entries bound to the key scoreCards (capital C), a
 * component id, and a separate main Scorecard.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ALVITIA.Native.Api.SportingEvents.Contracts
{
    [DataContract]
    public class EventScorecard
    {
        [DataMember(Name = "scoreCards")]
        public List<Scorecard> Scorecards { get; set; }

        [DataMember(Name = "scorecardComponentId")]
        public int ScorecardComponentId { get; set; }

        [DataMember(Name = "mainScorecard")]
        public Scorecard MainScorecard { get; set; }
    }
}
