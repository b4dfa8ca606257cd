/*
 * States why something was declined: a name, a reason text, a remaining amount and a limit period.
 */
using System.Runtime.Serialization;

namespace ALVITIA.Betting.Api.Wager.Contracts
{
    [DataContract]
    public class DeclineReason
    {
        [DataMember(Name = "name")]
        public string Name { get; set; }

        [DataMember(Name = "reason")]
        public string Reason { get; set; }

        /// <summary>
        /// Held as a double, unlike the decimal amounts used across the other contracts.
        /// </summary>
        [DataMember(Name = "remainingAmount")]
        public double? RemainingAmount { get; set; }

        [DataMember(Name = "limitPeriod")]
        public string LimitPeriod { get; set; }
    }
}
