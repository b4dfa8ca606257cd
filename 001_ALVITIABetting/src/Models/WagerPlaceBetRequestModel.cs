/*
 * Immutable pairing of a wager place-bet request with a slip bet container; both references are
 * fixed at construction and nothing here checks them for null.
 */
using ALVITIA.Betting.Api.Wager.Contracts;
using ALVITIA.Betting.ViewModels;

namespace ALVITIA.Betting.Models
{
	public class WagerPlaceBetRequestModel
	{
		public WagerPlaceBetRequestModel(PlaceBetRequest placeBetRequest, SlipBetContainerViewModel slipBetContainerViewModel)
		{
			PlaceBetRequest = placeBetRequest;
			SlipBetContainerViewModel = slipBetContainerViewModel;
		}

		public PlaceBetRequest PlaceBetRequest { get; }
		public SlipBetContainerViewModel SlipBetContainerViewModel { get; }
	}
}
