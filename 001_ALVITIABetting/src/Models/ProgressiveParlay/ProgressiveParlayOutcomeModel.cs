/*
 * Wraps a list of selected outcomes as one selected outcome, so a progressive parlay can go
 * wherever a BaseSelectedOutcomeModel is expected; the list can be swapped later and validity
 * follows its current count.
 */
using System.Collections.Generic;
using ALVITIA.Betting.Constants;

namespace ALVITIA.Betting.Models.ProgressiveParlay
{
	public class ProgressiveParlayOutcomeModel : BaseSelectedOutcomeModel
	{
		public const string ProgressiveParlayOutcomesListId = "ProgressiveParlay";
		public IReadOnlyList<BaseSelectedOutcomeModel> SelectedOutcomeModels { get; private set; }

		public ProgressiveParlayOutcomeModel(List<BaseSelectedOutcomeModel> selectedOutcomes)
		{
			SelectedOutcomeModels = selectedOutcomes;
		}

		public void UpdateSelectedOutcomes(List<BaseSelectedOutcomeModel> selectedOutcomeModels)
		{
			SelectedOutcomeModels = selectedOutcomeModels;
		}


		public override bool IsProgressiveParlay => true;

		/// <summary>
		/// This is recomputed on every read, so a list swapped in through UpdateSelectedOutcomes
		/// changes the result; a count equal to the minimum constant already passes.
		/// </summary>
		public override bool IsValidProgressiveParlay => IsProgressiveParlay && SelectedOutcomeModels.Count >= ProgressiveParlayConstants.MINIMUM_PROGRESSIVE_PARLAY_OUTCOMES;
	}
}
