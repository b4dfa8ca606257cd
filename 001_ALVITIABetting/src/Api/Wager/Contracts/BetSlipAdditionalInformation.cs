/*
 * Identifies a bet slip and its position; BetSlipOrder is a non-nullable long carried inside
 * PlaceBetBinaryMetaData.
 */
using System.Runtime.Serialization;

namespace ALVITIA.Betting.Api.Wager.Contracts
{
    [DataContract]
    public class BetSlipAdditionalInformation
    {
        [DataMember(Name = "betSlipId")]
        public string BetSlipId { get; set; }

        [DataMember(Name = "betSlipOrder")]
        public long BetSlipOrder { get; set; }
    }
}
