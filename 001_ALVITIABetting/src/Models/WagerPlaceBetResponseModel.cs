/*
 * Turns a wager place-bet response into either a placed bet or a response bet, chosen by the
 * response status, and keeps the slip container in every case.
 */
using ALVITIA.Betting.Api.Wager.Contracts;
using ALVITIA.Betting.ViewModels;
using System.Linq;

namespace ALVITIA.Betting.Models
{
	public class WagerPlaceBetResponseModel
	{
		public WagerPlaceBetResponseModel(PlaceBetResponse placeBetResponse, SlipBetContainerViewModel slipBetContainerViewModel)
		{
			SlipBetContainerViewModel = slipBetContainerViewModel;
			// A null response still yields a ResponseBet built from the slip alone.
			if (placeBetResponse == null)
			{
				ResponseBet = new ResponseBetModel(slipBetContainerViewModel);
				return;
			}

			// Open or NewOffer status fills only PlacedBet, and the other branches fill only
			// ResponseBet, so exactly one of the two is non-null after construction.
			if (placeBetResponse.Status == BetStatusModels.Open.EnterpriseKey
					|| placeBetResponse.Status == BetStatusModels.NewOffer.EnterpriseKey)
			{
				PlacedBet = new PlacedBetModel(placeBetResponse, slipBetContainerViewModel);
			}
			else if (placeBetResponse.Status == BetStatusModels.AwaitingApprovalLive.EnterpriseKey
				|| placeBetResponse.Status == BetStatusModels.AwaitingApproval.EnterpriseKey)
			{
				ResponseBet = new ResponseBetModel(placeBetResponse, placeBetResponse.WaitingBetId, null,
					slipBetContainerViewModel);
			}
			else
			{
				ResponseBet = new ResponseBetModel(placeBetResponse, placeBetResponse.WaitingBetId,
					placeBetResponse.Response?.Bets?.FirstOrDefault(), slipBetContainerViewModel);
			}
		}

		public ResponseBetModel ResponseBet { get; set; }
		public PlacedBetModel PlacedBet { get; set; }
		public SlipBetContainerViewModel SlipBetContainerViewModel { get; }
	}
}
