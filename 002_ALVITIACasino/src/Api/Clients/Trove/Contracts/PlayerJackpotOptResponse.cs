/*
 * Jackpot opt response; a non-null status map is read as a server-reported failure.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ALVITIA.Casino.Api.Clients.Trove.Contracts
{
    [DataContract]
    public class PlayerJackpotOptResponse
    {
        [DataMember(Name = "responseStatus")]
        public Dictionary<string,string> ResponseStatus { get; set; } 
    }
}
