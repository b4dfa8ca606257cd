/*
 * Data contract for a play span as the service serializes it: client key, current age and
 * remaining lifetime in seconds, and grant type.
 */
using System.Runtime.Serialization;

namespace ALVITIA.Identity.PlaySpans.Api
{
    [DataContract]
    public class PlaySpan
    {
        private const string _sportsbookGrantType = "playsportsbook";

        [DataMember(Name = "clientKey")]
        public string ClientKey { get; set; }

        [DataMember(Name = "currentAgeSeconds")]
        public int CurrentAgeSeconds { get; set; }

        [DataMember(Name = "timeUntilExpirationSeconds")]
        public int TimeUntilExpirationSeconds { get; set; }

        [DataMember(Name = "grantType")]
        public string GrantType { get; set; }

        /// <summary>
        /// Lowercases GrantType before comparing, so "PlaySportsbook" and "playsportsbook" both
        /// count as the sportsbook grant.
        /// </summary>
        public bool HasSportsbookGrant => GrantType.ToLower() == _sportsbookGrantType;
    }
}
