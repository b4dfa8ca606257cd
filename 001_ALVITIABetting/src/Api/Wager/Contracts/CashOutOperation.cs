/*
 * Pairs cash-out details with the amount to cash out; it is the payload of
 * CashOutOperationResponse.
 */
using System.Runtime.Serialization;

namespace ALVITIA.Betting.Api.Wager.Contracts
{
    [DataContract]
    public class CashOutOperation
    {
        [DataMember(Name = "cashOutInformation")]
        public CashOutInformation CashOutInformation { get; set; }

        [DataMember(Name = "cashOutAmount")]
        public decimal CashOutAmount { get; set; }
    }
}
