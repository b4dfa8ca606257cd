/*
 * Pairs a selection's one-based position, shown as text, with that selection's settlement status,
 * as one entry of a combination.
 */
using ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetInfo;

namespace ALVITIA.Betting.MyBetsV2.Models.Bets.Shelby
{
	public class ShelbyCombinationModel : ICombinationModel
	{
		public ShelbyCombinationModel(int selectionNumber, BetStatus status)
		{
			Title = selectionNumber.ToString();
			Status = status;
		}

		public string Title { get; }

		public BetStatus Status { get; }
	}
}
