/*
 * Supplies fixed sample data for previewing game advisor views in the storybook without live
 * services, exposing a title, a game list and exit commands for the views to bind to.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using ALVITIA.Casino.ViewModels.Lobby.GameAdvisor;
using ALVITIA.Native.ViewModels;
using ALVITIA.Native.ViewModels.Casino;
using Xamarin.Forms;

namespace ALVITIA.Casino.Views.GameAdvisor.Storybook
{
    public class GameAdvisorGamesCarouselStorybookViewModel : IGameAdvisorViewModel, IGamesCarouselViewModel
    {
        public GameAdvisorGamesCarouselStorybookViewModel()
        {
            // Prepend puts its item first, so the order is the free-credits game, then the jackpot
            // game, then eight live-dealer entries, ten in all; Enumerable.Repeat yields one
            // object eight times, so those eight share a single instance.
            Games = Enumerable.Repeat(
                    new GameAdvisorMockGameViewModel(
                        shouldShowFreeCredits: true,
                        hasJackpot: false,
                        isLiveDealer: true),
                    8)
                .Prepend(new GameAdvisorMockGameViewModel(
                    shouldShowFreeCredits: false,
                    hasJackpot: true,
                    isLiveDealer: false))
                .Prepend(new GameAdvisorMockGameViewModel(
                    shouldShowFreeCredits: true,
                    hasJackpot: false,
                    isLiveDealer: false))
                .ToList();
        }

        public string Title => "Title text";

        public IEnumerable<ILiveUpdatableGameViewModel> Games { get; }

        /// <summary>
        /// Always true here, since the constructor builds ten games.
        /// </summary>
        public bool HasGames => Games.Any();
        public void OnCasinoWidgetScrolledEvent()
        {
            // Scroll notifications are ignored in previews.
            return;
        }

        /// <summary>
        /// Both stay null unless the caller sets them; the in-game drawer story sets only
        /// ConfirmExitCommand.
        /// </summary>
        public ICommand ConfirmExitCommand { get; set; }
        public ICommand RejectExitCommand { get; set; }
    }
}
