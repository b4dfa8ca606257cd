/*
 * The API's per-bet answer to a placement request. It adds a string bet id, status, errors, an
 * acceptance delay, a pre-approved amount, teaser and related outcomes, and profit-boost options
 * to the base Bet. Every added member is dropped at its default, so each may be absent from a
 * response.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using ALVITIA.Betting.Api.Bookie.Contracts;
using ALVITIA.Native.Api.Bookie.Contracts;

namespace ALVITIA.Betting.Api.Bookie
{
  [DataContract]
  public class ResponseBet : Bet
  {
    /// <summary>
    /// A string here, while PlacedBet.BetId and CashoutResponse.BetId are numeric.
    /// </summary>
    [DataMember(Name = "betId", EmitDefaultValue = false)]
    public string BetId { get; set; }
    [DataMember(Name = "status", EmitDefaultValue = false)]
    public string Status { get; set; }
    [DataMember(Name = "errors", EmitDefaultValue = false)]
    public List<string> Errors { get; set; }
    /// <summary>
    /// A plain int dropped at 0, so a missing key and a zero delay read back the same way.
    /// </summary>
    [DataMember(Name = "delayBeforeAcceptingBet", EmitDefaultValue = false)]
    public int DelayBeforeAcceptingBet { get; set; }
    [DataMember(Name = "preApprovedAmount", EmitDefaultValue = false)]
    public decimal? PreApprovedAmount { get; set; }
    /// <summary>
    /// Uses Outcome from the native contracts, whereas Validation carries teaser and related
    /// outcomes as CombinationOutcome.
    /// </summary>
    [DataMember(Name = "teaserOutcomes", EmitDefaultValue = false)]
    public List<Outcome> TeaserOutcomes { get; set; }
    [DataMember(Name = "relatedOutcomes", EmitDefaultValue = false)]
    public List<Outcome> RelatedOutcomes { get; set; }
    [DataMember(Name = "pbaOptions", EmitDefaultValue = false)]
    public List<PbaOption> PbaOptions { get; set; }
  }
}
