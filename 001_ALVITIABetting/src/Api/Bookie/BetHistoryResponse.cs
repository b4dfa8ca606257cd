/*
 * One page of bet history: the placed bets plus a nullable date sent under "nextToDate".
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ALVITIA.Betting.Api.Bookie
{
  [DataContract]
  public class BetHistoryResponse
  {
    [DataMember(Name = "bets")]
    public List<PlacedBet> Bets { get; set; }
    /// <summary>
    /// No EmitDefaultValue setting here, so a null date is still written to the payload.
    /// </summary>
    [DataMember(Name = "nextToDate")]
    public DateTime? NextToDate { get; set; }
  }
}
