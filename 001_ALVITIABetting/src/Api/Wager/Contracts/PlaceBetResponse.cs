/*
 * Result of a placement: an id, the placed bets, the echoed selection lists, status and creation
 * date, ids for a waiting bet and a new offer, the auto-accept mode, a status code and
 * description, an error payload of declined bets and a trace id. It is also the element type of
 * PurchasesResponse.Purchases.
 */
using System;
using System.Runtime.Serialization;

namespace ALVITIA.Betting.Api.Wager.Contracts
{
    [DataContract]
    public class PlaceBetResponse
    {
        [DataMember(Name = "id")]
        public string Id { get; set; }

        [DataMember(Name = "bets")]
        public PlacedBet[] Bets { get; set; }

        [DataMember(Name = "selections")]
        public Selection[] Selections { get; set; }

        [DataMember(Name = "selectionsForYourBet")]
        public Selection[] SelectionsForYourBet { get; set; }

        [DataMember(Name = "selectionsForProgressiveParlay")]
        public Selection[] SelectionsForProgressiveParlay { get; set; }

        [DataMember(Name = "status")]
        public string Status { get; set; }

        /// <summary>
        /// A non-nullable DateTime, so an unset date is DateTime.MinValue.
        /// </summary>
        [DataMember(Name = "creationDate")]
        public DateTime CreationDate { get; set; }

        /// <summary>
        /// Shares its wire name with the waitingBetId in AcceptPurchaseRequest and
        /// DeclinePurchaseRequest; only the accept request also takes newOfferId.
        /// </summary>
        [DataMember(Name = "waitingBetId")]
        public string WaitingBetId { get; set; }

        [DataMember(Name = "newOfferId")]
        public string NewOfferId { get; set; }

        [DataMember(Name = "autoAcceptMode")]
        public string AutoAcceptMode { get; set; }

        [DataMember(Name = "statusCode")]
        public string StatusCode { get; set; }

        [DataMember(Name = "description")]
        public string Description { get; set; }

        [DataMember(Name = "response")]
        public ErrorBetResponse Response { get; set; }

        [DataMember(Name = "traceId")]
        public string TraceId { get; set; }
    }
}
