/*
 * Wraps a single PlacedBet under the JSON key "bet".
 */
using System.Runtime.Serialization;
using ALVITIA.Betting.Api.Bookie;

namespace ALVITIA.Betting.Api.Bookie.Contracts
{
  [DataContract]
  public class GetBetResponse
  {
    [DataMember(Name = "bet")]
    public PlacedBet Bet { get; set; }
  }
}
