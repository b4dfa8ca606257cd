/*
 * Gathers the result of a bet placement into two lists, bets that were placed and bets that only
 * came back as a response, built either from a bookie's place-bet response matched to slip
 * containers or from per-wager results. Both lists are non-null after either constructor.
 */
using System.Collections.Generic;
using System.Linq;
using ALVITIA.Betting.Api.Bookie;
using ALVITIA.Betting.ViewModels;

namespace ALVITIA.Betting.Models
{
    public class PlacedBetResponseModel
    {
        /// <summary>
        /// Each returned bet is paired with the slip container whose BetSlipReferenceKey equals its
        /// own, or with null when none matches. A null response or null inner list yields an empty
        /// list.
        /// </summary>
        public PlacedBetResponseModel(PlaceBetResponse bookiePlaceBetResponse, List<SlipBetContainerViewModel> slipBetContainers)
        {
            ResponseBets = bookiePlaceBetResponse?.ResponseBets?.Select(responseBet =>
            {
                // With duplicate reference keys, the first container in list order wins.
                var matchingContainer = slipBetContainers.FirstOrDefault(betContainer => betContainer.SlipBetViewModel.BetSlipReferenceKey == responseBet.BetSlipReferenceKey);
                return new ResponseBetModel(responseBet, matchingContainer);
            })?.ToList() ?? new List<ResponseBetModel>();
            PlacedBets = bookiePlaceBetResponse?.PlacedBets?.Select(placedBet =>
            {
                var matchingContainer = slipBetContainers.FirstOrDefault(betContainer => betContainer.SlipBetViewModel.BetSlipReferenceKey == placedBet.BetSlipReferenceKey);
                return new PlacedBetModel(placedBet, matchingContainer);
            })?.ToList() ?? new List<PlacedBetModel>();
        }

        public PlacedBetResponseModel(List<WagerPlaceBetResponseModel> wagerPlaceBetResponseModels)
        {
            ResponseBets = new List<ResponseBetModel>();
            PlacedBets = new List<PlacedBetModel>();
            foreach (WagerPlaceBetResponseModel placeBetResponseModel in wagerPlaceBetResponseModels)
            {
                // A wager holding both PlacedBet and ResponseBet goes only into PlacedBets; one
                // holding neither is dropped.
                if (placeBetResponseModel.PlacedBet != null)
                {
                    PlacedBets.Add(placeBetResponseModel.PlacedBet);
                }
                else if (placeBetResponseModel.ResponseBet != null)
                {
                    ResponseBets.Add(placeBetResponseModel.ResponseBet);
                }
            }
        }

        public List<ResponseBetModel> ResponseBets { get; set; }
        public List<PlacedBetModel> PlacedBets { get; set; }
    }
}
