/*
 * Outcome of a cash-out attempt: the operation, a status, an optional decline reason, a status
 * code and description, an expected value and a new offer id.
 */
using System.Runtime.Serialization;

namespace ALVITIA.Betting.Api.Wager.Contracts
{
    [DataContract]
    public class CashOutOperationResponse
    {
        [DataMember(Name = "cashOutOperation")]
        public CashOutOperation CashOutOperation { get; set; }

        [DataMember(Name = "status")]
        public string Status { get; set; }

        [DataMember(Name = "declineReason")]
        public DeclineReason DeclineReason { get; set; }

        [DataMember(Name = "statusCode")]
        public string StatusCode { get; set; }

        [DataMember(Name = "description")]
        public string Description { get; set; }

        /// <summary>
        /// A string, not a decimal like the amounts in CashOutOperation.
        /// </summary>
        [DataMember(Name = "expectedValue")]
        public string ExpectedValue { get; set; }

        /// <summary>
        /// Uses the same wire name as the newOfferId sent in AcceptCashoutNewOfferRequest and
        /// DeclineCashoutNewOfferRequest.
        /// </summary>
        [DataMember(Name = "newOfferId")]
        public string NewOfferId { get; set; }

    }
}
