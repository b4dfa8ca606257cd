/*
 * Request body for a cash-out, carrying only the amount asked for.
 */
using System.Runtime.Serialization;

namespace ALVITIA.Betting.Api.Bookie.Contracts
{
  [DataContract]
  public class CashoutRequest
  {
    /// <summary>
    /// Always written, so an unset amount goes out as 0.
    /// </summary>
    [DataMember(Name = "amount")]
    public decimal Amount { get; set; }
  }
}
