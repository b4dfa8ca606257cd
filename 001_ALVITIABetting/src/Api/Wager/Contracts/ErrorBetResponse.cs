/*
 * Wraps the declined bets; PlaceBetResponse.Response holds it.
 */
using System.Runtime.Serialization;

namespace ALVITIA.Betting.Api.Wager.Contracts
{
    [DataContract]
    public class ErrorBetResponse
    {
        [DataMember(Name = "bets")]
        public DeclinedBet[] Bets { get; set; }
    }
}
