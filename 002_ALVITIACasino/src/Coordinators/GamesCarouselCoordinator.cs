namespace ALVITIA.Casino.Coordinators
{
    using ALVITIA.Casino.Interfaces;
    using ALVITIA.Casino.Resources;
    using ALVITIA.Casino.Services;
    using ALVITIA.Casino.ViewModels.GameCarousel;
    using System;
    using System.Linq;
    using System.Threading.Tasks;

    /// <summary>
    /// The lobby's games carousel: the first category of the configured suggested games menu with
    /// its active games. The view model is built once and kept; a later build or a Pusher
    /// notification fetches its games again in place.
    /// </summary>
    public class GamesCarouselCoordinator : IGamesCarouselCoordinator
    {
        private readonly ISuggestedGamesService _suggestedGamesService;
        private readonly ICasinoConfiguration _casinoConfiguration;

        public GamesCarouselCoordinator(ISuggestedGamesService suggestedGamesService, ICasinoConfiguration casinoConfiguration)
        {
            _suggestedGamesService = suggestedGamesService ?? throw new ArgumentNullException(nameof(suggestedGamesService));
            _casinoConfiguration = casinoConfiguration ?? throw new ArgumentNullException(nameof(casinoConfiguration));
        }

        public GameCarouselViewModel CachedGameCarouselViewModel { get; set; }

        public GameCarouselViewModel BuildGamesCarouselViewModel()
        {
            CachedGameCarouselViewModel ??= new GameCarouselViewModel(casinoWidgetRank: 1, section: Strings.ForYouCategoryName);
            UpdateGamesCarousel(null);
            return CachedGameCarouselViewModel;
        }

        public async void UpdateGamesCarousel(object obj) => await UpdateAsync();

        public void Notify(PusherNotifiableEvent e) => UpdateGamesCarousel(e);

        /// <summary>Without a suggested games menu, or when it fails to load, the carousel keeps what it shows.</summary>
        private async Task UpdateAsync()
        {
            var menuId = _casinoConfiguration.LobbyMenuId?.SuggestedGames;
            var carousel = CachedGameCarouselViewModel;
            if (menuId == null || carousel == null)
                return;

            try
            {
                var category = (await _suggestedGamesService.GetSuggestedGames(menuId.Value)).FirstOrDefault(c => c.Games.Any(g => g.IsActive));
                if (category == null)
                    return;

                carousel.Title = category.HeaderText;
                carousel.Games = category.Games.Where(g => g.IsActive).ToList();
            }
            catch (Exception)
            {
            }
        }
    }
}
