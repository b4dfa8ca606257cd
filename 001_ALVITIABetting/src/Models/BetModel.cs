/*
 * Builds a read-only display snapshot of one placed bet, all in the constructor, from a
 * PlacedBetModel. It copies ids, money values, outcomes and combinations, turns any bookie reward
 * into a readable label, and takes the bet's status, falling back to the "error" entry of the
 * status table if reading it throws. The static helpers pass amounts to CurrencyFormatter with
 * false as the second argument.
 */
using System;
using System.Collections.Generic;
using ALVITIA.Betting.Api.Bookie;
using ALVITIA.Betting.Misc;
using ALVITIA.Betting.Utilities;

namespace ALVITIA.Betting.Models
{
	public abstract class BetModel
	{
		protected BetModel(PlacedBetModel placedBet, Dictionary<OddsType, string> boostedPayoutOdds = null)
		{
			StatusModel = BetStatusModels.Pending;
			PlacedBet = placedBet;

			BetOutcomes = placedBet.BetOutcomes;
			IsRewardUsed = placedBet.Reward?.BookieReward != null;
			Payout = placedBet.Payout;
			PotentialPayout = placedBet.PotentialPayout;
			Stake = placedBet.Stake;
			// RequestedStake is kept only when it differs from the accepted stake. Stake 10 with
			// requested 10 gives null; stake 8 with requested 10 gives 10.
			RequestedStake = (placedBet.Stake != placedBet.RequestedStake) ? placedBet.RequestedStake : null;

			BetId = placedBet.BetId;
			BetPlacementId = placedBet.BetId;
			BetPlacementKey = placedBet.BetId;
			ReceiptId = placedBet.DisplayBetId;
			// Converted to local time, then written as abbreviated month, unpadded day and year,
			// and a 12-hour time with AM/PM right after the seconds; month and AM/PM text follow
			// the current culture.
			BetPlacementDate = placedBet.PlacedDate.ToLocalTime().ToString("MMM d, yyyy, h:mm:sstt");
			ProviderId = placedBet.ProviderId;
			CurrencyCode = placedBet.CurrencyCode ?? "USD"; // This is a safety net, the currency code should always be populated

			if (IsRewardUsed)
			{
				var reward = placedBet.Reward;
				var rewardType = reward?.BookieReward?.RewardType;
				// Underscores become spaces for display, so "FREE_BET" reads "FREE BET".
				RewardType = rewardType?.Replace('_', ' ');

				IsBonus = IsBonus || rewardType == "FREE_BET";

				// A boost percentage takes priority over the bonus label, and the resource format
				// gets the percentage and the label.
				if (reward is { BookieReward: { BoostPercentage: not null } })
				{
					RewardType = string.Format(Strings.BM_RewardTypeBoostPercentage, reward?.BookieReward?.BoostPercentage, RewardType);
				}
				else if (IsBonus)
				{
					if (IsBonus)
					{
						RewardType = "BONUS BET";
					}
					
					// Amount order: the reward's own amount, then the stake if above zero, then
					// the requested stake, then 0. Amount null, stake 0 and requested 5 gives 5.
					var amount = reward?.BookieReward?.Amount ?? ((Stake > 0) ? Stake : RequestedStake ?? 0M);
					RewardType = string.Format(Strings.BM_RewardTypeBonusBet, CurrencyFormatter.FormatNoDoubleZeros(amount, false), RewardType);
				}
			}

			// StatusModel keeps Pending when the placed bet has no status.
			try
			{
				if (placedBet.Status != null)
				{
					StatusModel = placedBet.Status;
				}
			}
			catch
			{
				if (BetStatusModels.KambiBetStatuses.TryGetValue("error", out var status))
				{
					StatusModel = status;
				}
			}

			Combinations = placedBet.Combinations;
		}

		public PlacedBetModel PlacedBet { get; }
		public string BetId { get; }
		public List<Combination> Combinations { get; }
		public BetStatusModel StatusModel { get; }
		public decimal? Payout { get; }
		public decimal PotentialPayout { get; }
		public decimal Stake { get; }
		public decimal? RequestedStake { get; }
		public string BetPlacementDate { get; }
		public string BetPlacementKey { get; }
		public string BetPlacementId { get; }
		public string ReceiptId { get; }
		public string RewardType { get; }
		public List<BetOutcomeModel> BetOutcomes { get; }
		public bool IsRewardUsed { get; }
		public bool IsBonus { get; }
		public long ProviderId { get; }
		public string CurrencyCode { get; }

		public static string Format(decimal amount)
		{
			return CurrencyFormatter.Format(amount, false);
		}

		public static string FormatNoDoubleZeros(decimal amount)
		{
			return CurrencyFormatter.FormatNoDoubleZeros(amount, false);
		}
	}
}
