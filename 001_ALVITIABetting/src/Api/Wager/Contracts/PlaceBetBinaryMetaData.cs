/*
 * Wrapper that carries BetSlipAdditionalInformation into PlaceBetRequest under the
 * "binaryMetaData" wire name.
 */
using System.Runtime.Serialization;

namespace ALVITIA.Betting.Api.Wager.Contracts
{
    #region Request / Response

    [DataContract]
    public class PlaceBetBinaryMetaData
    {
        [DataMember(Name = "betSlipAdditionalInformation")]
        public BetSlipAdditionalInformation BetSlipAdditionalInformation { get; set; }
    }
    #endregion
}
