/*
 * Storybook carousel data for the single-game case. Games holds exactly one live dealer tile with
 * free credits. HasGames is therefore true, and the scroll hook does nothing.
 */
using System.Collections.Generic;
using System.Linq;
using ALVITIA.Native;
using ALVITIA.Native.ViewModels;
using ALVITIA.Native.ViewModels.Casino;

namespace ALVITIA.Storybook
{
    public class SingleGameCarouselStorybookViewModel : IGamesCarouselViewModel
    {
        public SingleGameCarouselStorybookViewModel()
        {
            Games = new[] {
                new MockGameViewModel(shouldShowFreeCredits: true, hasJackpot: false, isLiveDealer: true),
            };
        }

        public string Title { get; } = "Single game state";

        public IEnumerable<ILiveUpdatableGameViewModel> Games { get; }

        public bool HasGames => Games.Any();

        public void OnCasinoWidgetScrolledEvent()
        {
        }
    }
}
