/*
 * The API's validation result for a bet slip: valid rewards, related, teaser and changed outcomes,
 * teaser options, a slip reference key and a flag saying whether the outcomes can be combined.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ALVITIA.Betting.Api.Bookie
{
  [DataContract]
  public class Validation
  {
    [DataMember(Name = "validRewards")]
    public List<Reward> ValidRewards { get; set; }
    /// <summary>
    /// The outcome lists here use CombinationOutcome, not the Outcome type in ResponseBet.
    /// </summary>
    [DataMember(Name = "relatedOutcomes")]
    public List<CombinationOutcome> RelatedOutcomes { get; set; }
    [DataMember(Name = "teaserOptions")]
    public List<TeaserOption> TeaserOptions { get; set; }
    [DataMember(Name = "teaserOutcomes")]
    public List<CombinationOutcome> TeaserOutcomes { get; set; }
    [DataMember(Name = "changedOutcomes")]
    public List<CombinationOutcome> ChangedOutcomes { get; set; }
    /// <summary>
    /// Sent under the same JSON key as Bet.BetSlipReferenceKey.
    /// </summary>
    [DataMember(Name = "betSlipReferenceKey")]
    public string BetSlipReferenceKey { get; set; }
    /// <summary>
    /// Nullable and always written, so null, true and false are all possible values.
    /// </summary>
    [DataMember(Name = "outcomesNotCombinable")]
    public bool? OutcomesNotCombinable { get; set; }
  }
}
