/*
 * Describes how one selected outcome changes under a teaser. It produces a signed points-change
 * label, the teased line label and a receipt pick holding the original and teased lines. The
 * bookie-based constructor derives the change from a teased outcome's line, while the wager-based
 * constructor applies the option's points to the original line. IsForSameOutcome matches a
 * selected outcome against whichever id its constructor set.
 */
using ALVITIA.Betting.Api.Bookie;
using ALVITIA.Betting.Api.Wager.Contracts;
using ALVITIA.Betting.Extensions;
using ALVITIA.Betting.Utilities;

namespace ALVITIA.Betting.Models
{
	public class TeaserPickModel
	{
		public TeaserPickModel(CombinationOutcome teaserOutcome, BaseSelectedOutcomeModel originalOutcome)
		{
			// A null teased outcome leaves Id null and treats the teased line as 0.
			Id = teaserOutcome?.ProviderOutcomeId;
			var teasedLine = teaserOutcome?.Line ?? 0;
			var originalOutcomeLine = originalOutcome?.OutcomeModel.line ?? 0;

			OutcomeLabel = originalOutcome?.OutcomeLabel;
			EventLabel = originalOutcome?.EventName;

			// The change is the teased line minus the original; for example a line of -7 teased to
			// -1 gives 6, labeled "+6". A negative change keeps its own minus sign, and zero gets
			// no sign.
			var pointsChange = teasedLine - originalOutcomeLine;
			PointsChangeLabel = pointsChange.ToStringNoTrailingZeros();
			if (pointsChange > 0)
			{
				PointsChangeLabel = $"+{PointsChangeLabel}";
			}

			TeasedLineLabel = OutcomeModelUtil.GetLineLabel(teasedLine, originalOutcome?.OutcomeModel?.label, true);

			ReceiptTeaserPick = new ReceiptTeaserPickModel(originalOutcome?.OutcomeModel.label, originalOutcomeLine, teasedLine);
		}

		public TeaserPickModel(Api.Wager.Contracts.TeaserOption teaserOption, BaseSelectedOutcomeModel originalOutcome)
		{
			// Over outcomes move the other way: a 6-point teaser on an over line of 45.5 becomes
			// -6, so the teased line is 39.5. Any label not containing "over" in any case gains
			// the points.
			var pointsChange = teaserOption.Points;
			if (originalOutcome.OutcomeLabel.ToLower().Contains("over"))
			{
				pointsChange *= -1;
			}

			PointsChangeLabel = ((decimal)pointsChange).ToStringNoTrailingZeros();
			if (pointsChange > 0)
			{
				PointsChangeLabel = $"+{PointsChangeLabel}";
			}

			OriginalOutcomeId = originalOutcome.OutcomeId;
			var teasedLine = (originalOutcome.OutcomeModel?.line ?? 0) + (decimal)pointsChange;

			OutcomeLabel = originalOutcome?.OutcomeLabel;
			EventLabel = originalOutcome?.EventName;

			TeasedLineLabel = OutcomeModelUtil.GetLineLabel(teasedLine,
				originalOutcome?.OutcomeModel?.label ?? string.Empty, true);

			OriginalOutcomeTrueOdds = originalOutcome.DecimalOdds;
			OriginalOutcomeDisplayOdds = originalOutcome.Odds;

			ReceiptTeaserPick = new ReceiptTeaserPickModel(originalOutcome?.OutcomeModel?.label,
				originalOutcome?.OutcomeModel?.line ?? 0, teasedLine);
		}

		public bool IsForSameOutcome(BaseSelectedOutcomeModel selectedOutcomeModel)
		{
			// Only the bookie constructor sets Id and only the wager constructor sets
			// OriginalOutcomeId, so each pick matches through one of the two comparisons.
			return selectedOutcomeModel.OutcomeId == Id || OriginalOutcomeId == selectedOutcomeModel.OutcomeId;
		}

		public string TeasedLineLabel { get; }

		public ReceiptTeaserPickModel ReceiptTeaserPick { get; }

		public string PointsChangeLabel { get; }
		public string OutcomeLabel { get; }
		public string EventLabel { get; }

		public string Id { get; }
		public string OriginalOutcomeId { get; }

		public string OriginalOutcomeDisplayOdds { get; }
		public decimal OriginalOutcomeTrueOdds { get; }
	}
}
