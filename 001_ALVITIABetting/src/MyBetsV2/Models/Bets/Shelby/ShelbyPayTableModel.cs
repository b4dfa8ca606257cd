/*
 * Builds the progressive parlay pay table for a bet, one row per payout tier plus a closing row
 * for losing. Won, lost and settled leg counts come from the bet's selections. The largest tier
 * sets the title and the "all win" row. Rows run from the most required selections down, and each
 * row's status comes from how many legs are already won or lost. Exactly one tier can be the
 * primary winner.
 */
using System.Collections.Generic;
using System.Linq;
using ALVITIA.Betting.Api.Shelby.Contracts;
using ALVITIA.Betting.Utilities;
using ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetInfo;

namespace ALVITIA.Betting.MyBetsV2.Models.Bets.Shelby
{
	public class ShelbyPayTableModel : IPayTableModel
	{
		public ShelbyPayTableModel(ShelbyBet bet)
		{
			// ProgressiveParlay must not be empty, as Max on an empty sequence throws.
			var picksAmount = bet.ProgressiveParlay.Max(b => b.NumberOfSelections);
			var wonLegsAmount = bet.Selections.Count(b => b.SettlementStatus.IsWon());
			var lostLegsAmount = bet.Selections.Count(b => b.SettlementStatus.IsLost());
			var settled = bet.Selections.Count(s => !s.SettlementStatus.IsOpen());

			// Shown only when the bet's own selection count differs from the top tier; a
			// 6-selection bet whose top tier is 5 shows "6".
			OldPickText = bet.NumberOfSelections == picksAmount ? null : bet.NumberOfSelections.ToString();
			Title = string.Format(Strings.ProgressiveParlayTitle, picksAmount);
			SettledText = string.Format(Strings.Bet_Settled_Num, settled, bet.NumberOfSelections);
			Outcomes = ConvertToOutcomes(bet.ProgressiveParlay, picksAmount, wonLegsAmount, lostLegsAmount);
		}

		public string Title { get; }

		public string SettledText { get; }

		public string OldPickText { get; }

		public IEnumerable<IPayTableOutcomeModel> Outcomes { get; }

		private static IEnumerable<IPayTableOutcomeModel> ConvertToOutcomes(IEnumerable<ProgressiveParlay> progressiveParlays, int picksAmount, int wonLegsAmount, int lostLegsAmount)
		{
			// Tiers needing fewer than one selection are dropped, and the descending order makes
			// the largest tier that is won the first one seen.
			progressiveParlays = progressiveParlays
				.Where(o => o.NumberOfSelections >= 1)
				.OrderByDescending(o => o.NumberOfSelections)
				.ToArray();

			var outcomes = new List<IPayTableOutcomeModel>();
			int? prevNumberOfSelections = null;

			foreach (var progressiveParlay in progressiveParlays)
			{
				// Checked before the current row is added, so with 4 legs won and tiers 6, 5, 4,
				// 3, tier 4 is WinningPrimary and tier 3 WinningSecondary.
				var hasPrimaryWon = outcomes.Any(o => o.Status == OutcomeStatus.WinningPrimary);
				var outcome = GetOutcome(progressiveParlay, picksAmount, wonLegsAmount, lostLegsAmount, prevNumberOfSelections, hasPrimaryWon);
				outcomes.Add(outcome);

				prevNumberOfSelections = progressiveParlay.NumberOfSelections;
			}

			// The closing row passes no tier, so it is always Losing with the BetLoses payout and
			// a dash for odds. Its title names the smallest tier, taken from
			// prevNumberOfSelections.
			if (outcomes.Any())
			{
				var outcome = GetOutcome(null, picksAmount, wonLegsAmount, lostLegsAmount, prevNumberOfSelections, false);
				outcomes.Add(outcome);
			}

			return outcomes;
		}

		private static IPayTableOutcomeModel GetOutcome(ProgressiveParlay progressiveParlay, int picksAmount, int wonLegsAmount,
			int lostLegsAmount, int? prevNumberOfSelections, bool? hasPrimaryWon)
		{
			var title = GetOutcomeTitle(progressiveParlay?.NumberOfSelections, prevNumberOfSelections, picksAmount);
			var status = GetOutcomeStatus(wonLegsAmount, lostLegsAmount, picksAmount, progressiveParlay?.NumberOfSelections, hasPrimaryWon);
			var title2 = progressiveParlay != null
				? CurrencyFormatter.Format(progressiveParlay.Returns)
				: Strings.BetLoses;

			var title3 = GetOutcomeOdds(progressiveParlay);
			return new ShelbyPayTableOutcomeModel(title, title3, title2, status);
		}

		private static string GetOutcomeOdds(ProgressiveParlay progressiveParlay)
		{
			if (progressiveParlay == null)
			{
				return "–";
			}

			// True odds of 1 pay back only the stake, so the return-wager text replaces the odds.
			if (progressiveParlay.TrueOdds == 1)
			{
				return Strings.ReturnWager;
			}

			return progressiveParlay.DisplayOdds;
		}

		private static string GetOutcomeTitle(int? numberOfSelections, int? prevNumberOfSelections, int picksAmount)
		{
			// A null tier never equals picksAmount, so the closing row falls through to the "less
			// than" title.
			if (numberOfSelections == picksAmount)
			{
				return string.Format(Strings.AllSelectionsWinOutcome, picksAmount);
			}

			if (numberOfSelections != null)
			{
				return string.Format(Strings.SelectionsWinOutcome, numberOfSelections, picksAmount);
			}

			return string.Format(Strings.LessThanOutcome, prevNumberOfSelections);
		}

		private static OutcomeStatus GetOutcomeStatus(int wonLegs, int lostLegs, int picks, int? numberOfSelections, bool? hasPrimaryWon)
		{
			if (numberOfSelections != null)
			{
				if (wonLegs >= numberOfSelections)
				{
					if (hasPrimaryWon == null || hasPrimaryWon.Value == false)
					{
						return OutcomeStatus.WinningPrimary;
					}

					return OutcomeStatus.WinningSecondary;
				}

				// More legs needed than can still win. With 6 picks and 2 lost, a 5-pick tier is
				// out of reach, so it is shown as losing.
				if (numberOfSelections > picks - lostLegs)
				{
					return OutcomeStatus.Losing;
				}
			}
			else
			{
				return OutcomeStatus.Losing;
			}

			// The tier is not won yet but can still be reached: with 6 picks, 1 lost and 3 won, a
			// 5-pick tier is PotentialSecondary.
			return OutcomeStatus.PotentialSecondary;
		}
	}
}
