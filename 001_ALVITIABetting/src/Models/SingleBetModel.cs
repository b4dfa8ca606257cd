/*
 * Single-bet view of a placed bet whose offer and outcome labels come from its first outcome, or
 * stay null if it has none.
 */
using System.Linq;
using ALVITIA.Betting.Api.Bookie;

namespace ALVITIA.Betting.Models
{
	public class SingleBetModel : BetModel
	{
		public SingleBetModel(PlacedBetModel placedBet)
			: base(placedBet) 
		{
			OutcomeLabel = BetOutcomes?.FirstOrDefault()?.OutcomeLabel;
			OfferLabel = BetOutcomes?.FirstOrDefault()?.OfferLabel;
		}

		public string OfferLabel { get; }

		public string OutcomeLabel { get; }
	}
}
