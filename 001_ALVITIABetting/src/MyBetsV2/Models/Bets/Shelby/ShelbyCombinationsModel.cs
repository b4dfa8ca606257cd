/*
 * Builds the display data for one combination of a bet: a "to pay" line and one entry per
 * selection in it. The amount shown is chosen from the combination's returns and formatted in the
 * bet's currency. Each selection ID in the combination is looked up in the bet's selection list to
 * find its position.
 */
using System.Collections.Generic;
using System.Linq;
using ALVITIA.Betting.Api.Shelby.Contracts;
using ALVITIA.Betting.Utilities;
using Xamarin.Forms.Internals;

namespace ALVITIA.Betting.MyBetsV2.Models.Bets.Shelby
{
	public class ShelbyCombinationsModel : ICombinationsModel
	{
		public ShelbyCombinationsModel(IEnumerable<Selection> selections, Combination combination, string currency)
		{
			// Potential returns win when positive; if they are null or not above zero, actual
			// returns are used, and if both are null the text formats 0.
			var amount = combination.PotentialReturns > 0 ? combination.PotentialReturns : combination.ActualReturns;
			var moneyFormatted = CurrencyFormatter.Format(amount ?? 0, currency);

			ToPay = string.Format(Strings.Bet_Combination_To_Pay, moneyFormatted);
			// If SelectionsMapped is null, the whole chain short-circuits and CombinationModels is
			// null rather than empty; IDs with no matching selection are dropped.
			CombinationModels = combination.SelectionsMapped
				?.Select(sm => GetCombination(selections, sm))
				.Where(c => c != null)
				.ToArray();
		}

		private ICombinationModel GetCombination(IEnumerable<Selection> selections, string selectionId)
		{
			var selection = selections.FirstOrDefault(s => s.SelectionId == selectionId);
			// IndexOf gives the zero-based position in the bet's selection order, so the third
			// selection shows as "3".
			return selection != null ? new ShelbyCombinationModel(selections.IndexOf(selection) + 1, selection.SettlementStatus) : null;
		}

		public string ToPay { get; }

		public IEnumerable<ICombinationModel> CombinationModels { get; }
	}
}
