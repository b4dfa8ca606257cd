/*
 * Request body for bet suggestions: it lists the chosen outcomes by event group and outcome id,
 * serialized under lowercase JSON names.
 */
using ALVITIA.Inf.Native.Api;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ALVITIA.Betting.Api.SuggestedBetsApi.Contracts
{
    [DataContract]
    public class SuggestionsRequest
    {
        [DataMember(Name = "outcomes")]
        public IEnumerable<OutcomeContext> Outcomes { get; set; }
    }

    [DataContract]
    public class OutcomeContext
    {
        [DataMember(Name = "eventgroupid")]
        public string EventGroupId { get; set; }
        [DataMember(Name = "outcomeid")]
        public string OutcomeId { get; set; }
    }
}
