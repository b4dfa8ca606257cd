/*
 * Wraps a bet placement as either a bookie request or a list of wager requests, and computes stake
 * totals and free-bet flags once, at construction. Each constructor fills only its own request
 * property and leaves the other null.
 */
using System.Collections.Generic;
using System.Linq;
using ALVITIA.Betting.Api.Bookie;
using ALVITIA.Betting.ViewModels;

namespace ALVITIA.Betting.Models
{
    public class PlaceBetRequestModel
    {
        public PlaceBetRequestModel(PlaceBetsRequest bookiePlaceBetsRequest, List<SlipBetContainerViewModel> slipBetContainers)
        {
            BookiePlaceBetsRequest = bookiePlaceBetsRequest;
            // Bets whose Rewards is null give null, which the nullable Sum skips, so they add
            // nothing.
            FreeBetStakes = bookiePlaceBetsRequest.Bets.Sum(bets => bets.Rewards?.Sum(reward => reward.Amount));
            OverallStake = bookiePlaceBetsRequest.Bets.Sum(bets => bets.Combinations.Sum(combination => combination.Stake));
            // Each call builds a new list, with one ResponseBetModel for each slip container.
            ResponseForNetworkFailure = () => slipBetContainers.Select(betContainer => new ResponseBetModel(betContainer)).ToList();
            // Only each bet's first reward is checked, so an empty Bets list makes this false and
            // AreAllFreeBets true.
            AreAnyFreeBetsUsed = bookiePlaceBetsRequest.Bets.Any(bet => bet.Rewards?.FirstOrDefault()?.RewardType == "FREE_BET");
            AreAllFreeBets = bookiePlaceBetsRequest.Bets.All(bet => bet.Rewards?.FirstOrDefault()?.RewardType == "FREE_BET");
            SlipBetContainers = slipBetContainers;
        }

        public PlaceBetRequestModel(List<WagerPlaceBetRequestModel> wagerPlaceBetRequests, List<SlipBetContainerViewModel> slipBetContainers)
        {
            // Only this constructor sets IsFlashBet. With the bookie constructor it stays false.
            IsFlashBet = slipBetContainers.Any(container => container is SlipSingleBetContainerViewModel flashBetContainer && flashBetContainer.IsFlashBet);

            WagerPlaceBetRequests = wagerPlaceBetRequests;
            SlipBetContainers = slipBetContainers;
            AreAnyFreeBetsUsed = wagerPlaceBetRequests.Any(betModel => betModel.PlaceBetRequest?.Bets?.FirstOrDefault()?.FreeBet != null);
            AreAllFreeBets = wagerPlaceBetRequests.All(betModel => betModel.PlaceBetRequest?.Bets?.FirstOrDefault()?.FreeBet != null);
            FreeBetStakes = wagerPlaceBetRequests.Sum(bets => bets.PlaceBetRequest?.Bets?.FirstOrDefault()?.FreeBet?.FreeBetAmount) ?? 0;
            // Each wager adds the sum of its bets' stakes times the first bet's NumberOfBets. For
            // example, stakes 2 and 3 with NumberOfBets 4 add 20. A null PlaceBetRequest or Bets
            // makes the product null, so that wager is skipped.
            OverallStake = wagerPlaceBetRequests.Sum(bets => bets.PlaceBetRequest?.Bets?.Sum(x => x.Stake)
                * bets.PlaceBetRequest?.Bets?.FirstOrDefault()?.NumberOfBets) ?? 0;
            ResponseForNetworkFailure = () => slipBetContainers.Select(betContainer => new ResponseBetModel(betContainer)).ToList();
        }

        public bool IsFlashBet { get; }
        public List<SlipBetContainerViewModel> SlipBetContainers { get; }
        public decimal? FreeBetStakes { get; }
        public decimal OverallStake { get; }
        public PlaceBetsRequest BookiePlaceBetsRequest { get; }
        public List<WagerPlaceBetRequestModel> WagerPlaceBetRequests { get; }
        public System.Func<List<ResponseBetModel>> ResponseForNetworkFailure { get; }

        public bool AreAnyFreeBetsUsed { get; }
        public bool AreAllFreeBets { get; }
    }
}
