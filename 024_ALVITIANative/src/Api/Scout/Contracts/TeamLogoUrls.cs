/*
 * Maps the JSON keys "50" and "160" to the properties Small and Large, each holding one URL
 * string.
 */
using System.Runtime.Serialization;

namespace ALVITIA.Native.Api.Scout.Contracts
{
    [DataContract]
    public class TeamLogoUrls
    {
        [DataMember(Name = "50")]
        public string Small { get; set; }

        [DataMember(Name = "160")]
        public string Large { get; set; }
    }
}
