/*
 * Request body that names a new cash-out offer and its bet; it has the same members and wire names
 * as AcceptCashoutNewOfferRequest.
 */
using System.Runtime.Serialization;

namespace ALVITIA.Betting.Api.Wager.Contracts
{
    [DataContract]
    public class DeclineCashoutNewOfferRequest
    {
        [DataMember(Name = "newOfferId")]
        public string NewOfferId { get; set; }

        [DataMember(Name = "betId")]
        public string BetId { get; set; }
    }
}
