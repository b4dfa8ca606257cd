/*
 * Fixed game data for storybook screens, passed to carousels as live updatable game view models.
 * The constructor takes the badge flags and fills every other field with constant display values.
 * The two commands show confirmation alerts rather than opening game info or launching a game.
 * Properties with setters can be changed, but this class raises no change notifications.
 * IsLiveDealer is get-only, so it is fixed once the object is built.
 */
using System;
using System.Windows.Input;
using ALVITIA.Native.ViewModels.Casino;
using Xamarin.Forms;

namespace ALVITIA.Storybook
{
    internal class MockGameViewModel : ILiveUpdatableGameViewModel
    {
        public MockGameViewModel(bool shouldShowFreeCredits, bool hasJackpot, bool isLiveDealer, bool isMustHitByJackpotIconVisible = false)
        {
            // A new Guid is made for each instance. Entries that share one instance through Repeat
            // therefore share the same Guid.
            GameGuid = Guid.NewGuid();
            Name = "name";
            ImageSource = new Uri("https://images-na.ssl-images-amazon.com/images/I/81MA6k8dr1L.png");
            IsGameInfoIconVisible = true;
            IsMustHitByJackpotIconVisible = isMustHitByJackpotIconVisible;
            // Both alerts go to Application.Current.MainPage at the time the command runs, so a
            // main page must exist by then.
            GameInfoIconTappedCommand = new Command(async () => await Application.Current.MainPage.DisplayAlert("Test confirmation", "Game info shown", "OK"));
            GameCellAreaCommand = new Command(async () => await Application.Current.MainPage.DisplayAlert("Test confirmation", "Game launched", "OK"));
            FreeCreditBalance = "$50";
            InfoButtonAutomationId = "id";
            JackpotAmount = "$750K";
            ShouldShowFreeCredits = shouldShowFreeCredits;
            HasJackpot = hasJackpot;
            IsLiveDealer = isLiveDealer;
            // These flags are always set to true whatever the arguments. IsBusy is never set and
            // keeps its default of false.
            IsLoaded = true;
            HasFreeCredits = true;
            IsButtonEnabled = true;
        }

        public Guid GameGuid { get; set; }

        public string Name { get; }

        public ImageSource ImageSource { get; set; }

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
