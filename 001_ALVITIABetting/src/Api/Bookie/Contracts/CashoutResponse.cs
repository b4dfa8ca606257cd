/*
 * Result of a cash-out attempt: an optional bet id, an optional acceptance delay, error messages
 * and the expected amount.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ALVITIA.Betting.Api.Bookie.Contracts
{
  [DataContract]
  public class CashoutResponse
  {
    /// <summary>
    /// A nullable long here, while ResponseBet carries its bet id as a string.
    /// </summary>
    [DataMember(Name = "betId")]
    public long? BetId { get; set; }
    /// <summary>
    /// The JSON key has a capital O ("CashOut"), unlike the property name.
    /// </summary>
    [DataMember(Name = "delayBeforeAcceptingCashOut")]
    public int? DelayBeforeAcceptingCashout { get; set; }
    [DataMember(Name = "errors")]
    public List<string> Errors { get; set; }
    [DataMember(Name = "expectedCashOutAmount")]
    public decimal? ExpectedCashOutAmount { get; set; }
  }
}
