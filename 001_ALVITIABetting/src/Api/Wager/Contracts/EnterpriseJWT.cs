/*
 * A token with its lifetime; the wire name is "expiresIn", while the property is ExpiresInSeconds,
 * an int.
 */
using System.Runtime.Serialization;

namespace ALVITIA.Betting.Api.Wager.Contracts
{
    #region Requests response

    [DataContract]
    public class EnterpriseJWT
    {
        [DataMember(Name = "token")]
        public string Token { get; set; }

        [DataMember(Name =  "expiresIn")]
        public int ExpiresInSeconds { get; set; }
    }
    #endregion

}
