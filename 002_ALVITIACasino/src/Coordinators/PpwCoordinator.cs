namespace ALVITIA.Casino.Coordinators
{
    using ALVITIA.Casino.DataStores.PpwDataStore;
    using ALVITIA.Casino.Interfaces;
    using ALVITIA.Casino.Models.Ppw;
    using ALVITIA.Casino.ViewModels.PPW;
    using ALVITIA.Gaming.Networking;
    using System;
    using System.Collections.Generic;
    using System.Threading.Tasks;

    /// <summary>
    /// Builds the PPW widget's view model from the player's PPW cards and keeps it: a later build
    /// or a Pusher notification refreshes the cached view model's cards in place. The daily rewards
    /// card's taps go to the daily rewards coordinator.
    /// </summary>
    public class PpwCoordinator : IPpwCoordinator
    {
        private readonly IPpwDataStore _ppwDataStore;
        private readonly IGamingNetworkEngine _gamingNetworkEngine;
        private readonly IDailyRewardsCoordinator _dailyRewardsCoordinator;

        public PpwCoordinator(IPpwDataStore ppwDataStore, IGamingNetworkEngine gamingNetworkEngine, IDailyRewardsCoordinator dailyRewardsCoordinator)
        {
            _ppwDataStore = ppwDataStore ?? throw new ArgumentNullException(nameof(ppwDataStore));
            _gamingNetworkEngine = gamingNetworkEngine ?? throw new ArgumentNullException(nameof(gamingNetworkEngine));
            _dailyRewardsCoordinator = dailyRewardsCoordinator ?? throw new ArgumentNullException(nameof(dailyRewardsCoordinator));
        }

        private const string PpwLaunchContext = "PPW";

        public PpwViewModel CachedPpwViewModel { get; set; }

        public async Task<PpwViewModel> BuildPpwViewModel(List<PpwCardModel> cardModels = null)
        {
            var cards = cardModels ?? await _ppwDataStore.FetchPpwDataAsync();
            if (CachedPpwViewModel == null)
            {
                CachedPpwViewModel = new PpwViewModel(_gamingNetworkEngine, cards);
                CachedPpwViewModel.DailyRewardsInfoButtonTapped += async (sender, e) => await _dailyRewardsCoordinator.HandleDailyRewardsReadyToRedeemInfoButtonTappedAsync(sender);
                CachedPpwViewModel.DailyRewardsCtaButtonTapped += async (sender, promotionId) => await _dailyRewardsCoordinator.HandleDailyRewardsCtaButtonTappedAsync(promotionId, PpwLaunchContext);
            }
            else
                CachedPpwViewModel.UpdateCards(cards);

            return CachedPpwViewModel;
        }

        /// <summary>Fetches the cards again and refreshes the cached widget; without one there is nothing to refresh.</summary>
        public async void UpdateAllCardsAsync(object obj)
        {
            if (CachedPpwViewModel == null)
                return;

            try
            {
                CachedPpwViewModel.UpdateCards(await _ppwDataStore.FetchPpwDataAsync());
            }
            catch (Exception)
            {
                // The widget keeps the cards it shows.
            }
        }

        public void Notify(PusherNotifiableEvent e) => UpdateAllCardsAsync(e);
    }
}
