/*
 * Represents one teaser choice for a set of selected outcomes. It is built either from a bookie
 * teaser option whose teased outcomes are supplied, or from a wager teaser option that shifts
 * every line by a fixed number of points. Each constructor turns the original outcomes into
 * TeaserPickModel entries, one per outcome and in the same order, and keeps the originals
 * alongside. Equality and hashing use only Id, so two models with the same Id compare equal
 * whatever their picks or odds.
 */
using System.Collections.Generic;
using System.Linq;
using ALVITIA.Betting.Api.Bookie;
using ALVITIA.Betting.Api.Wager.Contracts;
using ALVITIA.Betting.Extensions;
using ALVITIA.Betting.Utilities;

namespace ALVITIA.Betting.Models
{
	public class TeaserModel
	{
		public TeaserModel(Api.Bookie.TeaserOption teaserOption,
			List<CombinationOutcome> allTeaserOutcomes,
			List<BaseSelectedOutcomeModel> originalOutcomes)
		{
			Id = teaserOption.TeaserOptionId.ToString();
			Name = teaserOption.Name;

			// Only teased outcomes for this option are kept; a missing option id on an outcome
			// becomes 0 through GetValueOrDefault, so it matches only an option whose id is 0.
			var teaserOutcomesForOption = allTeaserOutcomes.Where(teasedOutcome =>
				teasedOutcome.TeaserOptionId.GetValueOrDefault() == teaserOption.TeaserOptionId).ToList();
			// Each original outcome is paired with the first teased outcome of the same event;
			// when none matches, null is passed and the pick treats the teased line as 0.
			TeaserPicks = originalOutcomes.Select(originalOutcome =>
					new TeaserPickModel(teaserOutcomesForOption.FirstOrDefault(teasedOutcome =>
							originalOutcome.OfferEvent.EventId == teasedOutcome.EventId), originalOutcome))
				.ToList();
			SelectedOutcomeModels = originalOutcomes;
		}

		public TeaserModel(Api.Wager.Contracts.TeaserOption teaserOption,
			List<BaseSelectedOutcomeModel> originalOutcomes,
			decimal? maxStake)
		{
			Points = teaserOption.Points;
			// Id is the points value as text, so two options with equal points count as the same
			// teaser under Equals.
			Id = teaserOption.Points.ToString();
			DisplayOdds = teaserOption.DisplayOdds;
			TrueOdds = teaserOption.TrueOdds;
			Name = string.Format(Strings.TeaserName, teaserOption.Points);
			MaxStake = maxStake;

			// These are exact float comparisons: at 10 or 13 points the base name is wrapped again
			// in the super or monster format string.
			if (teaserOption.Points == 10f)
			{
				Name = string.Format(Strings.TeaserNameSuper, Name);
			}
			else if (teaserOption.Points == 13f)
			{
				Name = string.Format(Strings.TeaserNameMonster, Name);
			}

			TeaserPicks = originalOutcomes.Select(originalOutcome =>
					new TeaserPickModel(teaserOption, originalOutcome))
				.ToList();
			SelectedOutcomeModels = originalOutcomes;
		}

		public string Id { get; }
		public string Name { get; }
		public string DisplayOdds { get; }
		public decimal TrueOdds { get; }
		public float Points { get; }
		public decimal? MaxStake { get; set; }
		public List<TeaserPickModel> TeaserPicks { get; }
		public List<BaseSelectedOutcomeModel> SelectedOutcomeModels { get; }

		public override bool Equals(object obj)
		{
			if (obj is TeaserModel teaserModel)
			{
				// Id alone decides equality, which keeps Equals consistent with GetHashCode below.
				return Id == teaserModel.Id;
			}

			return false;
		}

		/// <summary>
		///  Two numbers, one odd and one prime.
		///  Taken from https://stackoverflow.com/questions/263400/what-is-the-best-algorithm-for-overriding-gethashcode
		/// </summary>
		public override int GetHashCode()
		{
			unchecked
			{
				int hash = 17;
				hash = hash * 23 + Id.GetHashCode();
				return hash;
			}
		}
	}
}
