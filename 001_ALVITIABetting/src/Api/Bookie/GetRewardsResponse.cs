/*
 * The rewards held by the player, split into available, in-use and history lists, with a count of
 * available rewards.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ALVITIA.Betting.Api.Bookie
{
  [DataContract]
  public class GetRewardsResponse
  {
    /// <summary>
    /// Setting EmitDefaultValue to true matches the default, so null lists are still written.
    /// </summary>
    [DataMember(Name = "availableRewards", EmitDefaultValue = true)]
    public List<Reward> AvailableRewards { get; set; }
    [DataMember(Name = "inUseRewards", EmitDefaultValue = true)]
    public List<Reward> InUseRewards { get; set; }
    [DataMember(Name = "historyRewards", EmitDefaultValue = true)]
    public List<Reward> HistoryRewards { get; set; }
    [DataMember(Name = "availableRewardCount", EmitDefaultValue = true)]
    public int AvailableRewardCount { get; set; }

    /// <summary>
    /// Has no DataMember attribute, so it is never read from or written to the payload; only code
    /// outside the serializer sets it.
    /// </summary>
    public bool IsApiResponseNull { get; set; }
  }
}
