/*
 * Full loyalty status summary. On top of the inherited current tier it adds the override flag, the
 * current earning period and earned amount, and the next tier with the amount it needs. It also
 * holds lists of earned tiers and user overrides.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ALVITIA.Gaming.Api.RewardsApi.Responses
{
    [DataContract]
    public class LoyaltyStatusUserDetailsResponse : AbridgedLoyaltyStatusUserDetailsResponse
    {
        [DataMember(Name = "hasActiveOverride")]
        public bool HasActiveOverride { get; set; }

        /// <summary>
        /// Nullable, like AmountNeededToEarnNextTier, so it can carry no value; the non-nullable
        /// dates and amount cannot.
        /// </summary>
        [DataMember(Name = "currentStatusActiveThrough")]
        public DateTime? CurrentStatusActiveThrough { get; set; }

        [DataMember(Name = "earnedAmountInCurrentPeriod")]
        public decimal EarnedAmountInCurrentPeriod { get; set; }

        [DataMember(Name = "currentEarningPeriodStartDate")]
        public DateTime CurrentEarningPeriodStartDate { get; set; }

        [DataMember(Name = "currentEarningPeriodEndDate")]
        public DateTime CurrentEarningPeriodEndDate { get; set; }

        [DataMember(Name = "amountNeededToEarnNextTier")]
        public decimal? AmountNeededToEarnNextTier { get; set; }
        
        [DataMember(Name = "nextStatusTier")]
        public string NextStatusTier { get; set; }

        [DataMember(Name = "tiersEarned")]
        public List<TierEarned> TiersEarned { get; set; }

        [DataMember(Name = "userOverrides")]
        public List<LoyaltyStatusUserOverride> UserOverrides { get; set; }
    }
}
