/*
 * Links a coupon to a reward id. The group reward id and profit boost percentage are nullable, so
 * an absent value stays null instead of becoming zero.
 */
using System.Runtime.Serialization;

namespace ALVITIA.Betting.Api.KambiPlayerApi.Contracts
{
    [DataContract]
	public class CouponReward
	{
		[DataMember(Name = "rewardId")]
		public long RewardId { get; set; }

		[DataMember(Name = "groupRewardId")]
		public long? GroupRewardId { get; set; }

		[DataMember(Name = "rewardType")]
		public string RewardType { get; set; }

		[DataMember(Name = "profitBoostPercentage")]
		public int? ProfitBoostPercentage { get; set; }
	}
}
