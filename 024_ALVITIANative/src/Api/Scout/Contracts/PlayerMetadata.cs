/*
 * Two boolean flags bound to the JSON keys news and statistics, exposed under the names HasNews
 * and HasStats.
 */
using System.Runtime.Serialization;

namespace ALVITIA.Native.Api.Scout.Contracts
{
    [DataContract]
    public class PlayerMetadata
    {
        [DataMember(Name = "news")]
        public bool HasNews { get; set; }

        [DataMember(Name = "statistics")]
        public bool HasStats { get; set; }
    }
}
