/*
 * Player-session contract holding an experiment id and version plus a fingerprint hash, each bound
 * to its JSON key by a DataMember name.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace ALVITIA.Betting.Api.KambiPlayerApi.Contracts
{
    [DataContract]
    public class SessionAttributes
    {
        [DataMember(Name = "experimentId")]
        public string ExperimentId { get; set; }
        [DataMember(Name = "experimentVersion")]
        public int ExperimentVersion { get; set; }
        [DataMember(Name = "fingerprintHash")]
        public string FingerprintHash { get; set; }
    }
}
