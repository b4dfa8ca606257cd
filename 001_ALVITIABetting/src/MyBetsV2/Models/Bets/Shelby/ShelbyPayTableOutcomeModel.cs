/*
 * Holds one pay table row. ShelbyPayTableModel passes its odds text as displayOdds and its
 * formatted return or BetLoses text as payout.
 */
using ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetInfo;

namespace ALVITIA.Betting.MyBetsV2.Models.Bets.Shelby
{
	public class ShelbyPayTableOutcomeModel : IPayTableOutcomeModel
	{
		public ShelbyPayTableOutcomeModel(string title, string displayOdds, string payout, OutcomeStatus status)
		{
			Title = title;
			DisplayOdds = displayOdds;
			Payout = payout;
			Status = status;
		}

		public OutcomeStatus Status { get; }

		public string Title { get; }

		public string Payout { get; }

		public string DisplayOdds { get; }
	}
}
