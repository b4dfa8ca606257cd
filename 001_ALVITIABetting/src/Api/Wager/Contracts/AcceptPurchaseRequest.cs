/*
 * Request body that names a waiting bet and the new offer id to accept for it; both are plain
 * strings.
 */
using System.Runtime.Serialization;

namespace ALVITIA.Betting.Api.Wager.Contracts
{
    [DataContract]
    public class AcceptPurchaseRequest
    {
        [DataMember(Name = "waitingBetId")]
        public string WaitingBetId { get; set; }

        [DataMember(Name = "newOfferId")]
        public string NewOfferId { get; set; }
    }
}
