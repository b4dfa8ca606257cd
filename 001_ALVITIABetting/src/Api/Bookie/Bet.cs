/*
 * The bet shape shared by requests and responses: combinations, their outcomes, optional rewards
 * and reference keys, mapped to JSON keys by DataMember names. PlacedBet and ResponseBet inherit
 * these members.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using ALVITIA.Betting.Api.Bookie.Contracts;

namespace ALVITIA.Betting.Api.Bookie
{
  [DataContract]
  public class Bet
  {
    [DataMember(Name = "combinations")]
    public List<Combination> Combinations { get; set; }
    [DataMember(Name = "combinationOutcomes")]
    public List<CombinationOutcome> CombinationOutcomes { get; set; }
    /// <summary>
    /// With EmitDefaultValue off, a null reward list is left out of the output rather than written
    /// as null.
    /// </summary>
    [DataMember(Name = "rewards", EmitDefaultValue = false)]
    public List<Reward> Rewards { get; set; }
    [DataMember(Name = "betSlipReferenceKey")]
    public string BetSlipReferenceKey { get; set; }
    [DataMember(Name = "providerPbaReference")]
    public ProviderPbaReference ProviderPbaReference { get; set; }
  }
}
