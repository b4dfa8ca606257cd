/*
 * Request body that pairs a bet id with the id of a new cash-out offer, sent under camelCase wire
 * names.
 */
using System.Runtime.Serialization;

namespace ALVITIA.Betting.Api.Wager.Contracts
{
    [DataContract]
    public class AcceptCashoutNewOfferRequest
    {
        [DataMember(Name = "newOfferId")]
        public string NewOfferId { get; set; }

        [DataMember(Name = "betId")]
        public string BetId { get; set; }
    }
}
