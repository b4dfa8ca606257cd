/*
 * Live detail held as three strings, the onServe, baseballOuts and baseballBase values, each bound
 * to its own key.
 */
using System.Runtime.Serialization;

namespace ALVITIA.Native.Api.SportingEvents.Contracts
{
    public class LiveScoreData
    {
        [DataMember(Name = "onServe")]
        public string OnServe { get; set; }
        [DataMember(Name = "baseballOuts")]
        public string BaseballOuts { get; set; }
        [DataMember(Name = "baseballBase")]
        public string BaseballBase { get; set; }
    }
}
