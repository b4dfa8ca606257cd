/*
 * Response to a place-bets call: per-bet responses, the bets actually placed and an optional error
 * status.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ALVITIA.Betting.Api.Bookie
{
  [DataContract]
  public class PlaceBetResponse
  {
    /// <summary>
    /// Per-bet results are ResponseBet items with string ids; placed bets are PlacedBet items with
    /// long ids.
    /// </summary>
    [DataMember(Name = "responseBets")]
    public List<ResponseBet> ResponseBets { get; set; }
    [DataMember(Name = "placedBets")]
    public List<PlacedBet> PlacedBets { get; set; }
    [DataMember(Name = "errorStatus")]
    public ErrorStatus ErrorStatus { get; set; }
  }
}
