/*
 * Builds the rows of a free-credits reward list from one FreeCreditHubGames value, in a fixed
 * order. The first row is an optional global free-credits cell. Next comes an active-offers header
 * followed by one live game cell per restricted game, and then an up-next header followed by one
 * inactive cell per upcoming game. The rows are built once, in the constructor, and stored in
 * ListViewModels as a SmartObservableCollection. Events from the cells are raised again as this
 * view model's own events, with the whole games object as the argument, so a page only has to
 * subscribe here. Play, demo and game-info taps on game cells go to handlers from the base hub
 * view model.
 */
using System;
using System.Linq;
using ALVITIA.Native.Arena;
using System.Collections.Generic;
using Xamarin.Forms;
using ALVITIA.Casino.ViewModels.BaseViewModels;
using ALVITIA.Casino.Models.Games;
using ALVITIA.Casino.Utilities;
using ALVITIA.Native.Utilities.Features;
using ALVITIA.Casino.Services;
using ALVITIA.Casino.Interfaces;
using ALVITIA.Casino.Collections;
using Xamarin.Essentials;
using ALVITIA.Casino.ViewModels.FreeCredits.Hub;
using ALVITIA.Casino.ViewModels.EventArgs;

namespace ALVITIA.Casino.ViewModels.FreeCredits
{
    public class FreeCreditsRewardViewModel : FreeCreditHubViewModel
    {
        /// <summary>
        /// Raised with the games object passed to the constructor when the info icon on the global
        /// cell is tapped.
        /// </summary>
        public event EventHandler<FreeCreditHubGames> GlobalFreeCreditsInfoIconTapped;
        /// <summary>
        /// Raised by both the active-offers header and the up-next header with the same arguments,
        /// so a listener cannot tell from the arguments which header was tapped.
        /// </summary>
        public event EventHandler<FreeCreditHubGames> RestrictedFreeCreditsInfoIconTapped;
        /// <summary>
        /// Carries the new switch value from the global cell, with this view model as sender. The
        /// cell raises it only when the value actually changes.
        /// </summary>
        public event EventHandler<bool> GlobalFreeCreditsInfoSwitchToggled;

        public FreeCreditsRewardViewModel(FreeCreditHubGames games, bool isCasinoLobbyInitialized, ICasinoConfiguration casinoConfiguration, ISuggestedGamesService suggestedGamesService, IGamesCarouselModel recentlyPlayedModel, IGameAdvisorModel gameAdvisorModel, bool isGlobalFreeCreditsEnabled) : base(casinoConfiguration, isCasinoLobbyInitialized, suggestedGamesService, recentlyPlayedModel, gameAdvisorModel)
        {
            // The rows are built only here, so later changes to the games object do not reach the
            // list.
            ListViewModels = new SmartObservableCollection<BaseViewModel>(BuildListViewModels(games, isGlobalFreeCreditsEnabled));
        }

        /// <summary>
        /// A null Games or UpcomingGames list skips its section, while a null games argument throws
        /// on the first property read. Example: one unrestricted credit, two restricted games and
        /// no upcoming games give four rows: the global cell, the active-offers header and two game
        /// cells.
        /// </summary>
        private IEnumerable<BaseViewModel> BuildListViewModels(FreeCreditHubGames games, bool isGlobalFreeCreditsEnabled)
        {
            var restrictedGames = games.Games;
            var futureFreeCreditHubGames = games.UpcomingGames;
            var viewCellViewModels = new List<BaseViewModel>();

            // Adds up every unrestricted amount. Amounts of 5 and 10 give 15, and a null or empty
            // list gives 0.
            var unrestrictedFreeCreditAmount = games.UnrestrictedFreeCredits != null
                ? games.UnrestrictedFreeCredits.Sum(fc => fc.Amount)
                : 0;
            // Because && binds tighter than ||, the global cell appears when there is an
            // unrestricted balance, or when the new-launch feature is on and restricted games
            // exist. A null Games list counts as no restricted games.
            if (unrestrictedFreeCreditAmount > 0 || FeatureManager.IsCasinoNewGameLaunchFreeCreditsEnabled() && restrictedGames != null && restrictedGames.Any())
            {
                // The lambda captures games, so listeners receive the same object that was passed
                // to the constructor.
                EventHandler infoIconTappedHandler = (s, e) =>
                    GlobalFreeCreditsInfoIconTapped?.Invoke(this, games);
                
                // Only the first entry in the list supplies the expiration date. When the cell is
                // shown only because of the feature flag, this is null and the date text is an
                // empty string.
                ALVITIA.Casino.Models.Games.FreeCredits freeCredits = games.UnrestrictedFreeCredits?.FirstOrDefault();
                
                var globalFCViewCellModel = new GlobalFreeCreditsViewCellViewModel(
                    unrestrictedFreeCreditAmount,
                    freeCredits?.Expiration.Date.ToString("d") ?? "",
                    isGlobalFreeCreditsEnabled);
                
                globalFCViewCellModel.InfoIconTapped += infoIconTappedHandler;
                globalFCViewCellModel.SwitchToggled += OnGlobalFreeCreditsInfoSwitchToggled;
                
                // The list is still empty here, so inserting at index 0 gives the same result as
                // Add. Either way the global cell comes first.
                viewCellViewModels.Insert(0, globalFCViewCellModel);
            }

            if (restrictedGames != null && restrictedGames.Count() > 0)
            {
                // The header is added before the game cells so that it sits above them in the
                // list.
                var activeOffersViewCellModel = new ActiveOffersViewCellModel();
                EventHandler infoIconTappedHandler = (s, e) =>
                    RestrictedFreeCreditsInfoIconTapped?.Invoke(this, games);
                activeOffersViewCellModel.InfoIconTapped += infoIconTappedHandler;
                viewCellViewModels.Add(activeOffersViewCellModel);
                
                foreach (var restrictedGame in restrictedGames)
                {
                    // Each game cell gets the same section label and a padding of 5 on the left
                    // and right and 0 on the top and bottom.
                    var liveUpdatableGameViewModel = new LiveUpdatableGameViewModel(
                        restrictedGame,
                        "Casino Credits Games",
                        padding: new Thickness(5, 0));
                    // These handlers come from the base hub view model, which handles demo, play
                    // and game-info taps.
                    liveUpdatableGameViewModel.DemoButtonTapped += OnDemoButtonTapped;
                    liveUpdatableGameViewModel.PlayButtonTapped += OnPlayButtonTapped;
                    liveUpdatableGameViewModel.GameInfoIconTapped += OnGameInfoIconTapped;
                    viewCellViewModels.Add(liveUpdatableGameViewModel);
                }
            }

            if (futureFreeCreditHubGames != null && futureFreeCreditHubGames.Count() > 0)
            {
                var upNextViewCellModel = new UpNextViewCellModel();
                // Uses the restricted-credits info event, the same one the active-offers header
                // uses.
                EventHandler infoIconTappedHandler = (s, e) =>
                    RestrictedFreeCreditsInfoIconTapped?.Invoke(this, games);
                upNextViewCellModel.InfoIconTapped += infoIconTappedHandler;
                viewCellViewModels.Add(upNextViewCellModel);
                
                foreach (var restrictedGame in futureFreeCreditHubGames)
                {
                    // Upcoming-game cells get no event subscriptions, so nothing tapped on them
                    // reaches this view model.
                    var inactiveGameViewModel = new InactiveGameViewCellModel(
                        restrictedGame, "Upcoming Casino Credits Games",
                        new Thickness(5, 0));
                    viewCellViewModels.Add(inactiveGameViewModel);
                }
            }

            return viewCellViewModels;
        }

        /// <summary>
        /// Raised again with this view model as sender instead of the cell.
        /// </summary>
        private void OnGlobalFreeCreditsInfoSwitchToggled(object sender, bool value)
        {
            GlobalFreeCreditsInfoSwitchToggled?.Invoke(this, value);
        }
    }
}
