/*
 * Request that carries cash-out details and the requested amount; its members and wire names match
 * CashOutOperation exactly.
 */
using System.Runtime.Serialization;

namespace ALVITIA.Betting.Api.Wager.Contracts
{
    [DataContract]
    public class CashOutOperationRequest
    {
        [DataMember(Name = "cashOutInformation")]
        public CashOutInformation CashOutInformation { get; set; }

        [DataMember(Name = "cashOutAmount")]
        public decimal CashOutAmount { get; set; }
    }
}
