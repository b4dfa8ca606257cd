/*
 * Wraps one kind of validation request: the constructor used decides whether the bookie place-bets
 * request or the wager calculate-bets request is set, and the other property stays null.
 */
using ALVITIA.Betting.Api.Bookie;
using ALVITIA.Betting.Api.Wager.Contracts;
using ALVITIA.Betting.ViewModels;

namespace ALVITIA.Betting.Models
{
	public class ValidateBetRequestModel
	{

		public ValidateBetRequestModel(PlaceBetsRequest bookiePlaceBetsRequest)
		{
			BookiePlaceBetsRequest = bookiePlaceBetsRequest;
		}
		public ValidateBetRequestModel(CalculateBetsRequest wagerCalculateBetsRequest)
		{
			WagerCalculateBetsRequest = wagerCalculateBetsRequest;
		}

		public PlaceBetsRequest BookiePlaceBetsRequest { get; }
		public CalculateBetsRequest WagerCalculateBetsRequest { get; }
	}
}
