/*
 * Storybook carousel data that fills the games carousel with a fixed list of mock games. The list
 * is built once in the constructor. The scroll hook does nothing.
 */
using System.Collections.Generic;
using System.Linq;
using ALVITIA.Native;
using ALVITIA.Native.ViewModels;
using ALVITIA.Native.ViewModels.Casino;

namespace ALVITIA.Storybook
{
    public class GamesCarouselStorybookViewModel : IGamesCarouselViewModel
    {
        public GamesCarouselStorybookViewModel()
        {
            // Repeat puts one shared instance into all eight slots. Each Prepend goes to the
            // front, so the list is: free credits only, jackpot only, then eight live dealer tiles
            // with free credits, ten entries in all.
            Games = Enumerable.Repeat(new MockGameViewModel(shouldShowFreeCredits: true, hasJackpot: false, isLiveDealer: true), 8)
                              .Prepend(new MockGameViewModel(shouldShowFreeCredits: false, hasJackpot: true, isLiveDealer: false))
                              .Prepend(new MockGameViewModel(shouldShowFreeCredits: true, hasJackpot: false, isLiveDealer: false))
                              .ToList();
        }

        public string Title { get; } = "Title text";

        public IEnumerable<ILiveUpdatableGameViewModel> Games { get; }

        /// <summary>
        /// This is always true here, because the list is fixed at ten entries.
        /// </summary>
        public bool HasGames => Games.Any();

        public void OnCasinoWidgetScrolledEvent()
        {
        }
    }
}
