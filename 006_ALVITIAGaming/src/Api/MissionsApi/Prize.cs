/*
 * Carries a prize record from the missions API: its numeric id, a display name, and an expiry date
 * that may be absent.
 */
using System;
using System.Runtime.Serialization;

namespace ALVITIA.Gaming.Api.MissionsApi
{
    [DataContract]
    public class Prize
    {
        /// <summary>
        /// This is a non-nullable int, so a missing prizeId key deserializes as 0.
        /// </summary>
        [DataMember(Name = "prizeId")]
        public int PrizeId { get; set; }

        [DataMember(Name = "name")]
        public string Name { get; set; }

        [DataMember(Name = "expirationDate")]
        public DateTime? ExpirationDate { get; set; }
    }
}
