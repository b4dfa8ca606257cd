/*
 * Pairs a bookie reward with an optional enterprise reward; Id is null without a bookie reward.
 */
using SSBBookie = ALVITIA.Betting.Api.Bookie.Reward;

namespace ALVITIA.Betting.Models
{
	public class BetPlacementRewardModel
	{
		public SSBBookie BookieReward { get; set; }
		public EnterpriseBetPlacementRewardModel? EnterpriseBetPlacementRewardModel { get; set; }

		public string Id => BookieReward?.Id;
	}
}
