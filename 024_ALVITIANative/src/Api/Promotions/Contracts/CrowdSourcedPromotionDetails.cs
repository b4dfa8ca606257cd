/*
 * Progress data for a crowd-sourced promotion, mapped from JSON by the DataMember names.
 */
using System;
using System.Runtime.Serialization;

namespace ALVITIA.Native.Api.Promotions.Contracts
{
    [DataContract]
    public class CrowdSourcedPromotionDetails
    {
        /// <summary>
        /// The values are text while the counters below are ints, so any arithmetic on values needs
        /// parsing first.
        /// </summary>
        [DataMember(Name = "currentValue")]
        public string CurrentValue { get; set; }

        [DataMember(Name = "nextValue")]
        public string NextValue { get; set; }

        [DataMember(Name = "startingValue")]
        public string StartingValue { get; set; }

        [DataMember(Name = "currentCounter")]
        public int CurrentCounter { get; set; }

        [DataMember(Name = "nextCounter")]
        public int NextCounter { get; set; }

        [DataMember(Name = "totalCounter")]
        public int TotalCounter { get; set; }

        [DataMember(Name = "state")]
        public string State { get; set; }

        /// <summary>
        /// LiveTime is a non-nullable DateTime, so when it is never set it keeps its default,
        /// DateTime.MinValue.
        /// </summary>
        [DataMember(Name = "liveTime")]
        public DateTime LiveTime { get; set; }

        [DataMember(Name = "showButton")]
        public bool ShowButton { get; set; }

        [DataMember(Name = "shareText")]
        public string ShareText { get; set; }

        [DataMember(Name = "shareLink")]
        public string ShareLink { get; set; }
    }
}
