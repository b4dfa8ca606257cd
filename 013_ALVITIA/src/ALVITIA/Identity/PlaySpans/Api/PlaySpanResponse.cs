/*
 * Envelope returned by each IPlaySpanApiClient call. It maps JSON fields by their DataMember names
 * onto the span, the server clock readings, a time zone abbreviation and an error status.
 */
using System;
using System.Runtime.Serialization;
using ALVITIA.Native.Api;

namespace ALVITIA.Identity.PlaySpans.Api
{
    [DataContract]
    public class PlaySpanResponse
    {
        [DataMember(Name = "playSpan")]
        public PlaySpan PlaySpan { get; set; }

        [DataMember(Name = "currentServerTime")]
        public DateTime CurrentServerTime { get; set; }

        [DataMember(Name = "siteExperienceServerTime")]
        public DateTime SiteExperienceServerTime { get; set; }

        /// <summary>
        /// Nullable, so a response without this field leaves it null rather than a default date.
        /// </summary>
        [DataMember(Name = "lastEndedPlaySpanCreateDate")]
        public DateTime? LastEndedPlaySpanCreateDate { get; set; }

        [DataMember(Name = "errorStatus")]
        public ErrorStatus ErrorStatus { get; set; }

        [DataMember(Name = "timeZoneAbbreviation")]
        public string TimeZoneAbbreviation { get; set; }
    }
}
