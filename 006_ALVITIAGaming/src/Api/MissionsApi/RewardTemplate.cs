/*
 * Describes one reward template from the missions API rule set, with an optional validity period,
 * expiry, stake percentage and per-currency amounts. Each member maps to a camelCase key through
 * its DataMember name.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ALVITIA.Gaming.Api.MissionsApi
{
    [DataContract]
    public class RewardTemplate 
    {
        [DataMember(Name = "customerRef")]
        public string CustomerRef { get; set; }

        [DataMember(Name = "type")]
        public string Type { get; set; }

        /// <summary>
        /// This is nullable, so an absent key stays null rather than becoming 0.
        /// </summary>
        [DataMember(Name = "validForDays")]
        public int? ValidForDays { get; set; }

        [DataMember(Name = "expirationDate")]
        public DateTime? ExpirationDate { get; set; }

        [DataMember(Name = "status")]
        public string Status { get; set; }

        [DataMember(Name = "percentageOfStake")]
        public decimal? PercentageOfStake { get; set; }

        /// <summary>
        /// The list is left null, not empty, when the amounts key is missing.
        /// </summary>
        [DataMember(Name = "amounts")]
        public List<RewardTemplateAmount> Amounts { get; set; }
    }
}
