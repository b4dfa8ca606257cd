/*
 * A validation error made of a type string plus string arguments, bound to the type and arguments
 * keys.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace ALVITIA.Betting.Api.KambiPlayerApi.Contracts
{
    [DataContract]
    public class ValidationError
    {
        [DataMember(Name = "type")]
        public string Type { get; set; }
        [DataMember(Name = "arguments")]
        public string[] Arguments { get; set; }
    }
}
