/*
 * Request body for placing bets: the bets to place and an odds-change action string.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ALVITIA.Betting.Api.Bookie
{
  [DataContract]
  public class PlaceBetsRequest
  {
    [DataMember(Name = "bets")]
    public List<Bet> Bets { get; set; }
    /// <summary>
    /// Sent as given; any value is accepted here, with no check in this class.
    /// </summary>
    [DataMember(Name = "oddsChangeAction")]
    public string OddsChangeAction { get; set; }
  }
}
