/*
 * Stands in for a real game tile's view model in storybook previews. Only the free-credits,
 * jackpot and live-dealer flags vary between instances; every other value is a fixed placeholder
 * set the same way in the constructor. Taps on the tile or its info icon show a confirmation alert
 * instead of real behaviour.
 */
using System;
using System.Windows.Input;
using ALVITIA.Native.ViewModels.Casino;
using Xamarin.Forms;

namespace ALVITIA.Casino.Views.GameAdvisor.Storybook
{
    internal class GameAdvisorMockGameViewModel: ILiveUpdatableGameViewModel
    {
        public GameAdvisorMockGameViewModel(bool shouldShowFreeCredits, bool hasJackpot, bool isLiveDealer)
        {
            // Each instance gets a new Guid, so tiles stay distinguishable even though they share
            // a name.
            GameGuid = Guid.NewGuid();
            Name = "name";
            // The image is loaded from a remote address, so previews need network access to show
            // it.
            ImageSource = new UriImageSource
            {
                Uri = new Uri("https://images-na.ssl-images-amazon.com/images/I/81MA6k8dr1L.png")
            };
            // Both commands rely on Application.Current.MainPage being set when tapped.
            GameInfoIconTappedCommand = new Command(async () => 
                await Application.Current.MainPage.DisplayAlert("Test confirmation", "Game info shown", "OK"));
            GameCellAreaCommand = new Command(async () => 
                await Application.Current.MainPage.DisplayAlert("Test confirmation", "Game launched", "OK"));
            FreeCreditBalance = "$50";
            InfoButtonAutomationId = "id";
            JackpotAmount = "$750K";

            ShouldShowFreeCredits = shouldShowFreeCredits;
            HasJackpot = hasJackpot;
            IsLiveDealer = isLiveDealer;
            IsLoaded = true;
            // HasFreeCredits is always true, so ShouldShowFreeCredits is the flag that differs
            // between tiles.
            HasFreeCredits = true;
            IsButtonEnabled = true;
        }
        public Guid GameGuid { get; }
        public string Name { get; }
        public ImageSource ImageSource { get; set; }
        /// <summary>
        /// These two flags are never assigned and stay false.
        /// </summary>
        public bool IsGameInfoIconVisible { get; }
        public bool IsMustHitByJackpotIconVisible { get; }
        public ICommand GameInfoIconTappedCommand { get; }
        public ICommand GameCellAreaCommand { get; }
        public string FreeCreditBalance { get; }
        public string InfoButtonAutomationId { get; }
        public string JackpotAmount { get; set; }
        public bool ShouldShowFreeCredits { get; set; }
        public bool HasJackpot { get; set; }
        public bool IsLiveDealer { get; }
        public bool IsLoaded { get; set; }
        public bool HasFreeCredits { get; set; }
        public bool IsButtonEnabled { get; set; }
        public bool IsBusy { get; set; }
    }
}
