/*
 * Request body that carries only the waiting bet id; unlike AcceptPurchaseRequest, it has no offer
 * id.
 */
using System.Runtime.Serialization;

namespace ALVITIA.Betting.Api.Wager.Contracts
{
    [DataContract]
    public class DeclinePurchaseRequest
    {
        [DataMember(Name = "waitingBetId")]
        public string WaitingBetId { get; set; }
    }
}
