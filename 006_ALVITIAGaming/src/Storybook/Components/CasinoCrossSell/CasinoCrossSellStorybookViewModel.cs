/*
 * Supplies fixed cross-sell data for the storybook page: two sample games and two commands that
 * show alerts instead of navigating or launching anything.
 */
using System;
using System.Collections.Generic;
using System.Windows.Input;
using ALVITIA.Casino.Models.Games;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Native;
using ALVITIA.Gaming.ViewModels.CasinoCrossSell;
using Xamarin.Forms;

namespace ALVITIA.Gaming.Storybook.Components.CasinoCrossSell
{
    public class CasinoCrossSellStorybookViewModel : ICasinoCrossSellViewModel
    {
        public bool ShouldShow { get; }
        public CasinoCrossSellGame LeftGame { get; }
        public CasinoCrossSellGame RightGame { get; }
        public ICommand ViewAllCommand { get; }
        public ICommand PlayCommand { get; }
        public CasinoCrossSellStorybookViewModel()
        {
            LeftGame = new CasinoCrossSellGame ( Guid.NewGuid(), "ALVITIA Blackjack", "CsUpsellGameTile", 1);
            RightGame = new CasinoCrossSellGame(Guid.NewGuid(), "ALVITIA Roulette", "CsUpsellGameTile2", 2);
            // The locator must already have an INavigationContext registered before this view
            // model is built; the instance is fetched once and captured by both commands.
            var navContext = NativeApp.Instance.DependencyLocator.Get<INavigationContext>();
            ViewAllCommand = new Command(() => { navContext.DisplayAlert("", "Navigating to Casino Lobby", "OK"); });
            // The command parameter must be a Game, because its Name is read to build the alert
            // text.
            PlayCommand = new Command<Game>((game) =>
            {
                navContext.DisplayAlert("", "Launching " + game.Name, "OK");
            });
        }
        
        /// <summary>
        /// Receipt items are ignored, so the sample games never change.
        /// </summary>
        public void SetBetTicketIds(IEnumerable<object> receiptItems)
        {
        }
    }
}
