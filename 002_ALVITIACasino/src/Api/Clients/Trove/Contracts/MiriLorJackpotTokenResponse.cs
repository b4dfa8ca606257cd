/*
 * Wire form of a jackpot token response, holding a user token and a second token.
 */
using System.Runtime.Serialization;

namespace ALVITIA.Casino.Api.Clients.Trove.Contracts
{
    [DataContract]
    public class MiriLorJackpotTokenResponse
    {
        [DataMember(Name = "userJWT")]
        public string UserJWT { get; set; }

        [DataMember(Name = "fbJWT")]
        public string FbJWT { get; set; }
    }
}
