/*
 * Serializable verification reply with the request identifier, the resolved location, the site
 * experience to use and whether to switch to it, an expiry time, an optional error, a
 * RecheckConfig and troubleshooter messages.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using ALVITIA.Ident.Location.Models;

namespace ALVITIA.Ident.Location.Contracts
{
    [DataContract]
    public class VerifyLocationResponse
    {
        [DataMember(Name = "requestIdentifier")]
        public string RequestIdentifier { get; set; }

        [DataMember(Name = "location")]
        public string Location { get; set; }

        [DataMember(Name = "siteExperienceToUse")]
        public string SiteExperienceToUse { get; set; }

        [DataMember(Name = "shouldSwitchSiteExperience")]
        public bool ShouldSwitchSiteExperience { get; set; }

        /// <summary>
        /// DateTimeOffset is a value type, so a missing value is left at its default instead of
        /// null.
        /// </summary>
        [DataMember(Name = "expiration")]
        public DateTimeOffset Expiration { get; set; }

        [DataMember(Name = "errorStatus")]
        public ErrorStatus ErrorStatus { get; set; }

        [DataMember(Name = "recheckConfig")]
        public RecheckConfig RecheckConfig { get; set; }

        [DataMember(Name = "troubleshooterMessages")]
        public List<TroubleshooterMessage> TroubleshooterMessages { get; set; }
    }
}
