/*
 * Card model for loyalty status read from camelCase JSON: current tier and its end date, amount
 * earned this period, amount needed for the next tier, and the next earning period's name and
 * dates.
 */
using System;
using System.Runtime.Serialization;

namespace ALVITIA.Casino.Models.Ppw
{
    [DataContract]
    public class PpwDynastyRewardsCardModel:PpwCardModel
    {
        [DataMember(Name = "currentStatusTier")]
        public string CurrentStatusTier { get; set; }

        /// <summary>
        /// Nullable so that a missing value stays null; the non-nullable decimal and dates below
        /// fall back to zero and DateTime.MinValue when absent.
        /// </summary>
        [DataMember(Name = "currentStatusActiveThrough")]
        public DateTime? CurrentStatusActiveThrough { get; set; }

        [DataMember(Name = "earnedAmountInCurrentPeriod")]
        public decimal EarnedAmountInCurrentPeriod { get; set; }

        [DataMember(Name = "amountNeededToEarnNextTier")]
        public decimal? AmountNeededToEarnNextTier { get; set; }

        [DataMember(Name = "nextStatusTier")]
        public string NextStatusTier { get; set; }

        [DataMember(Name = "nextEarningPeriodName")]
        public string NextEarningPeriodName { get; set; }

        [DataMember(Name = "nextEarningPeriodStartDate")]
        public DateTime NextEarningPeriodStartDate { get; set; }

        [DataMember(Name = "nextEarningPeriodEndDate")]
        public DateTime NextEarningPeriodEndDate { get; set; }
    }
}
