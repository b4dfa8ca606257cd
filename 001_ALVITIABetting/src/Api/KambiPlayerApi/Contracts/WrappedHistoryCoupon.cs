/*
 * Wrapper carrying a single HistoryCoupon under the historyCoupon key, for a payload nested one
 * level deep.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace ALVITIA.Betting.Api.KambiPlayerApi.Contracts
{
    [DataContract]
    public class WrappedHistoryCoupon
    {
        [DataMember(Name = "historyCoupon")]
        public HistoryCoupon HistoryCoupon { get; set; }
    }
}
