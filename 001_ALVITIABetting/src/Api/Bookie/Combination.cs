/*
 * One combination within a bet, holding its stake amounts, payouts, odds and status. Odds come in
 * several forms: decimal odds as nullable decimals, American and fractional odds as strings, each
 * with current, boosted and played variants. Base fields are written even when null. Boosted and
 * played variants are left out when null, so a reader must treat a missing key as "no value".
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ALVITIA.Betting.Api.Bookie
{
  [DataContract]
  public class Combination
  {
    [DataMember(Name = "combinationId")]
    public long CombinationId { get; set; }
    /// <summary>
    /// Stake and RequestedStake are non-nullable, so both serialize as 0 when unset.
    /// </summary>
    [DataMember(Name = "stake")]
    public decimal Stake { get; set; }
    [DataMember(Name = "requestedStake")]
    public decimal RequestedStake { get; set; }
    /// <summary>
    /// Nullable, unlike PlacedBet.PotentialPayout, so a combination may report no potential payout
    /// at all.
    /// </summary>
    [DataMember(Name = "potentialPayout")]
    public decimal? PotentialPayout { get; set; }
    [DataMember(Name = "basePotentialPayout")]
    public decimal? BasePotentialPayout { get; set; }
    /// <summary>
    /// Only sent when it has a value; unsettled combinations simply omit it.
    /// </summary>
    [DataMember(Name = "payout", EmitDefaultValue = false)]
    public decimal? Payout { get; set; }
    [DataMember(Name = "totalCurrentOddsDecimal")]
    public decimal? TotalCurrentOddsDecimal { get; set; }
    [DataMember(Name = "totalCurrentBoostedOddsDecimal", EmitDefaultValue = false)]
    public decimal? TotalCurrentBoostedOddsDecimal { get; set; }
    [DataMember(Name = "totalPlayedOddsDecimal", EmitDefaultValue = false)]
    public decimal? TotalPlayedOddsDecimal { get; set; }
    [DataMember(Name = "totalCurrentOddsAmerican")]
    public string TotalCurrentOddsAmerican { get; set; }
    [DataMember(Name = "totalCurrentBoostedOddsAmerican", EmitDefaultValue = false)]
    public string TotalCurrentBoostedOddsAmerican { get; set; }
    [DataMember(Name = "totalPlayedOddsAmerican", EmitDefaultValue = false)]
    public string TotalPlayedOddsAmerican { get; set; }
    [DataMember(Name = "totalCurrentOddsFractional")]
    public string TotalCurrentOddsFractional { get; set; }
    [DataMember(Name = "totalCurrentBoostedOddsFractional", EmitDefaultValue = false)]
    public string TotalCurrentBoostedOddsFractional { get; set; }
    [DataMember(Name = "totalPlayedOddsFractional", EmitDefaultValue = false)]
    public string TotalPlayedOddsFractional { get; set; }
    [DataMember(Name = "status")]
    public string Status { get; set; }
    [DataMember(Name = "cashOutStatus")]
    public string CashOutStatus { get; set; }
    /// <summary>
    /// Non-nullable with no EmitDefaultValue setting, so a zero cash-out value is written as 0
    /// rather than dropped.
    /// </summary>
    [DataMember(Name = "cashOutValue")]
    public decimal CashOutValue { get; set; }
    /// <summary>
    /// Outcome numbers are ints here, while CombinationOutcome carries a field of the same name as
    /// a nullable long.
    /// </summary>
    [DataMember(Name = "combinationOutcomeNumbers")]
    public List<int> CombinationOutcomeNumbers { get; set; }
    [DataMember(Name = "combinationOutcomeIds")]
    public List<long> CombinationOutcomeIds { get; set; }
    /// <summary>
    /// The three enterprise display-odds strings are left out whenever they are null.
    /// </summary>
    [DataMember(Name = "totalEnterpriseDisplayOdds", EmitDefaultValue = false)]
    public string TotalEnterpriseDisplayOdds { get; set; }
    [DataMember(Name = "totalEnterpriseBoostedDisplayOdds", EmitDefaultValue = false)]
    public string TotalEnterpriseBoostedDisplayOdds { get; set; }
    [DataMember(Name = "totalEnterpriseOriginalBoostedDisplayOdds", EmitDefaultValue = false)]
    public string TotalEnterpriseOriginalBoostedDisplayOdds { get; set; }
  }
}
