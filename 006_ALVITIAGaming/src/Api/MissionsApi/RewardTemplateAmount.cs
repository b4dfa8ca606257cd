/*
 * Pairs a reward amount, which may be absent, with its currency code; each entry is one element of
 * a template's amounts list.
 */
using System.Runtime.Serialization;

namespace ALVITIA.Gaming.Api.MissionsApi
{
    public class RewardTemplateAmount
    {
        [DataMember(Name = "amount")]
        public decimal? Amount { get; set; }

        [DataMember(Name = "currency")]
        public string Currency { get; set; }
    }
}
