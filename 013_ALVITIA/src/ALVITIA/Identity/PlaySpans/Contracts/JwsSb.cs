/*
 * Payload read from a compact JWS by JwsSbDecoder. Besides the site experience and play span
 * client key, it carries the registered nbf, exp, iss and aud claims.
 */
using System.Runtime.Serialization;

namespace ALVITIA.Identity.PlaySpans.Contracts
{
    [DataContract]
    public class JwsSb
    {
        [DataMember(Name = "se")]
        public string SiteExperience { get; set; }

        [DataMember(Name = "psClientKey")]
        public string PlayspanClientKey { get; set; }

        /// <summary>
        /// Nbf and Exp hold the not-before and expiry times as whole seconds.
        /// </summary>
        [DataMember(Name = "nbf")]
        public int Nbf { get; set; }

        [DataMember(Name = "exp")]
        public int Exp { get; set; }

        [DataMember(Name = "iss")]
        public string Iss { get; set; }

        [DataMember(Name = "aud")]
        public string Aud { get; set; }
    }
}
