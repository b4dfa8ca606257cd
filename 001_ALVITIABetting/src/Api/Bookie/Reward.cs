/*
 * A bonus reward offered to the player. It carries identity, type, expiry, amount and event scope
 * from the API, plus boost percentages, odds, stake and winnings caps, and text. Members with a
 * DataMember attribute map to JSON keys. Members without one, such as Id, BonusId,
 * BoostedOddsString, MaxWinnings, CombinationPercentages and the id lists at the end, are never
 * read from or written to the payload. Those are filled only by code outside the serializer.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using ALVITIA.Betting.Api.Wager.Contracts;

namespace ALVITIA.Betting.Api.Bookie
{
  [DataContract]
  public class Reward
  {
    /// <summary>
    /// Id and BonusId have no DataMember, so they stay empty after deserialization unless other
    /// code sets them.
    /// </summary>
    public string Id { get; set; }
    public string BonusId { get; set; }
    [DataMember(Name = "rewardId")]
    public string RewardId { get; set; }
    [DataMember(Name = "providerId")]
    public int ProviderId { get; set; }
    [DataMember(Name = "rewardType")]
    public string RewardType { get; set; }
    [DataMember(Name = "groupReward")]
    public bool GroupReward { get; set; }
    [DataMember(Name = "groupRewardId")]
    public string GroupRewardId { get; set; }
    /// <summary>
    /// Nullable and written even when null, so a reward without expiry arrives as an explicit null.
    /// </summary>
    [DataMember(Name = "expirationDate")]
    public DateTime? ExpirationDate { get; set; }
    [DataMember(Name = "amount", EmitDefaultValue = false)]
    public decimal? Amount { get; set; }
    [DataMember(Name = "eventId", EmitDefaultValue = false)]
    public long? EventId { get; set; }
    [DataMember(Name = "eventName")]
    public string EventName { get; set; }
    /// <summary>
    /// Event groups arrive as EventGroup objects; the separate EventGroupIds string list below is
    /// not part of the payload.
    /// </summary>
    [DataMember(Name = "eventGroups", EmitDefaultValue = false)]
    public List<EventGroup> EventGroups { get; set; }
    [DataMember(Name = "maxCombinationSize", EmitDefaultValue = false)]
    public int? MaxCombinationSize { get; set; }
    /// <summary>
    /// The single id and the ProviderOutcomeIds list are separate members, each dropped when null.
    /// </summary>
    [DataMember(Name = "providerOutcomeId", EmitDefaultValue = false)]
    public string ProviderOutcomeId { get; set; }
    /// <summary>
    /// EmitDefaultValue true is the default, so null is written rather than omitted.
    /// </summary>
    [DataMember(Name = "allowLiveBets", EmitDefaultValue = true)]
    public bool? AllowLiveBets { get; set; }
    /// <summary>
    /// Both boosted-odds values are nullable decimals, each dropped when null; the string form
    /// below is not serialized.
    /// </summary>
    [DataMember(Name = "boostedOddsNonFormatted", EmitDefaultValue = false)]
    public decimal? BoostedOddsNonFormatted { get; set; }
    [DataMember(Name = "boostedOdds", EmitDefaultValue = false)]
    public decimal? BoostedOdds { get; set; }
    public string BoostedOddsString { get; set; }
    [DataMember(Name = "maxStake", EmitDefaultValue = false)]
    public decimal? MaxStake { get; set; }
    /// <summary>
    /// MaxExtraWinnings comes from the API, while MaxWinnings below has no DataMember and is never
    /// read from the payload.
    /// </summary>
    [DataMember(Name = "maxExtraWinnings", EmitDefaultValue = false)]
    public decimal? MaxExtraWinnings { get; set; }
    public decimal? MaxWinnings { get; set; }
    /// <summary>
    /// Both boost percentages are nullable ints, dropped when null.
    /// </summary>
    [DataMember(Name = "boostPercentage", EmitDefaultValue = false)]
    public int? BoostPercentage { get; set; }
    [DataMember(Name = "originalBoostPercentage", EmitDefaultValue = false)]
    public int? OriginalBoostPercentage { get; set; }
    [DataMember(Name = "playerBonusId", EmitDefaultValue = false)]
    public string PlayerBonusId { get; set; }
    [DataMember(Name = "status", EmitDefaultValue = false)]
    public string Status { get; set; }
    [DataMember(Name = "bonusTitle", EmitDefaultValue = false)]
    public string BonusTitle { get; set; }
    [DataMember(Name = "bonusText", EmitDefaultValue = false)]
    public string BonusText { get; set; }
    [DataMember(Name = "betNowLink", EmitDefaultValue = false)]
    public string BetNowLink { get; set; }
    [DataMember(Name = "providerOutcomeIds", EmitDefaultValue = false)]
    public List<string> ProviderOutcomeIds { get; set; }
    /// <summary>
    /// From here to the end, members have no DataMember and are never read from the payload;
    /// MinScoreDifference defaults to 0.
    /// </summary>
    public CombinationPercentage[] CombinationPercentages { get; set; }
    public int MinScoreDifference { get; set; }
    public string QualifyingBetType { get; set; }
    public List<string> EventGroupIds { get; set; }
    public List<string> EventIds { get; set; }
    public List<string> DisplayGroupIds { get; set; }
  }
}
