using ALVITIA.Casino.DataStores.GameViewModelDataStore;
using ALVITIA.Casino.Models.Games;
using ALVITIA.Casino.Resources;

namespace ALVITIA.Casino.ViewModels.Lobby.RecentlyPlayed
{
    /// <summary>
    /// The recently played carousel always reports rank 0, since it sits at the top of the "For
    /// You" section.
    /// </summary>
    public class RecentlyPlayedGamesViewModel : GamesCarouselViewModel<RecentlyPlayedGamesModel>
    {
        public RecentlyPlayedGamesViewModel(RecentlyPlayedGamesModel model, IGameViewModelDataStore gameViewModelDataStore) : base(model, gameViewModelDataStore)
        {
            Section = Strings.ForYouCategoryName;
            Component = "CasinoView";
            CasinoWidgetName = Strings.RecentlyPlayedSectionTitle;
            CasinoWidgetRank = 0;
        }
    }
}
