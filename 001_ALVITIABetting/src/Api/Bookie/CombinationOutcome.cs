/*
 * One outcome (selection) in a bet, built on DKCRetirementContract. It holds provider ids, current
 * and played odds in decimal, American and fractional form, settlement text and display flags.
 * Only members marked EmitDefaultValue = false are dropped at their default; all others are
 * written even when null.
 */
using System.Runtime.Serialization;
using ALVITIA.Native.Api.Bookie.Contracts;

namespace ALVITIA.Betting.Api.Bookie
{
  [DataContract]
  public class CombinationOutcome : DKCRetirementContract
  {
    /// <summary>
    /// Both outcome identifiers are nullable and omitted when null, so an outcome may arrive with
    /// neither.
    /// </summary>
    [DataMember(Name = "combinationOutcomeNumber", EmitDefaultValue = false)]
    public long? CombinationOutcomeNumber { get; set; }
    [DataMember(Name = "combinationOutcomeId", EmitDefaultValue = false)]
    public long? CombinationOutcomeId { get; set; }
    [DataMember(Name = "providerOfferId")]
    public string ProviderOfferId { get; set; }
    [DataMember(Name = "providerOutcomeId")]
    public string ProviderOutcomeId { get; set; }
    /// <summary>
    /// Non-nullable long with no EmitDefaultValue setting, so 0 is written when unset.
    /// </summary>
    [DataMember(Name = "providerCombinationId")]
    public long ProviderCombinationId { get; set; }
    [DataMember(Name = "providerSelectionId")]
    public string ProviderSelectionId { get; set; }
    [DataMember(Name = "currentOddsDecimal")]
    public decimal? CurrentOddsDecimal { get; set; }
    [DataMember(Name = "currentOddsAmerican")]
    public string CurrentOddsAmerican { get; set; }
    [DataMember(Name = "currentOddsFractional")]
    public string CurrentOddsFractional { get; set; }
    [DataMember(Name = "playedOddsDecimal")]
    public decimal? PlayedOddsDecimal { get; set; }
    [DataMember(Name = "playedOddsAmerican")]
    public string PlayedOddsAmerican { get; set; }
    [DataMember(Name = "playedOddsFractional")]
    public string PlayedOddsFractional { get; set; }
    [DataMember(Name = "status")]
    public string Status { get; set; }
    [DataMember(Name = "voidReason")]
    public string VoidReason { get; set; }
    [DataMember(Name = "offerLabel")]
    public string OfferLabel { get; set; }
    [DataMember(Name = "offerExtra")]
    public string OfferExtra { get; set; }
    [DataMember(Name = "result")]
    public string Result { get; set; }
    [DataMember(Name = "outcomeLabel")]
    public string OutcomeLabel { get; set; }
    [DataMember(Name = "criterion")]
    public string Criterion { get; set; }
    [DataMember(Name = "participant")]
    public string Participant { get; set; }
    [DataMember(Name = "scorerCriterion")]
    public string ScorerCriterion { get; set; }
    /// <summary>
    /// For these plain bools, EmitDefaultValue = false drops the key when false, so an absent key
    /// reads back as false.
    /// </summary>
    [DataMember(Name = "noLongerOpen", EmitDefaultValue = false)]
    public bool NoLongerOpen { get; set; }
    [DataMember(Name = "isSuspended", EmitDefaultValue = false)]
    public bool IsSuspended { get; set; }
    [DataMember(Name = "live", EmitDefaultValue = false)]
    public bool Live { get; set; }
    /// <summary>
    /// Nullable, so only null is dropped; an explicit false is still written, unlike the plain bool
    /// flags above.
    /// </summary>
    [DataMember(Name = "main", EmitDefaultValue = false)]
    public bool? Main { get; set; }
    [DataMember(Name = "displayGroupId", EmitDefaultValue = false)]
    public string DisplayGroupId { get; set; }
    /// <summary>
    /// Nullable here, while TeaserOption.TeaserOptionId is a plain int that is dropped at 0.
    /// </summary>
    [DataMember(Name = "teaserOptionId", EmitDefaultValue = false)]
    public int? TeaserOptionId { get; set; }
    [DataMember(Name = "line", EmitDefaultValue = false)]
    public decimal? Line { get; set; }
    [DataMember(Name = "betOfferTypeId", EmitDefaultValue = false)]
    public int? BetOfferTypeId { get; set; }
    /// <summary>
    /// Written even when null, unlike the enterprise odds fields on Combination.
    /// </summary>
    [DataMember(Name = "enterpriseDisplayOdds")]
    public string EnterpriseDisplayOdds { get; set; }
    [DataMember(Name = "isInBetBoost", EmitDefaultValue = false)]
    public bool IsInBetBoost { get; set; }
  }
}
