/*
 * Storybook page for trying game tile display states by hand and a simulated reload. The
 * constructor builds two commands and then binds the page to itself, so the XAML binds to these
 * commands and to IsLoading. UpdateGameTile steps a tile through its badge states. Reload runs
 * ActivateReload on the main thread, which turns IsLoading on for two seconds.
 */
using System;
using Xamarin.Forms;
using ALVITIA.Native.Accessibility;
using System.Threading.Tasks;

namespace ALVITIA.Storybook
{
    public partial class CasinoUI : ContentPage
    {
        private bool _isLoading;

        public CasinoUI()
        {
            InitializeComponent();

            // The command parameter is the tapped button, and the tile is looked up from it. Each
            // tap moves one step around the cycle free credits, live dealer, jackpot, no badge,
            // then back to free credits.
            UpdateGameTile = new Command(button =>
            {
                var gameTile = VisualTreeHelper.GetParent<Native.Views.GameTile>(button as Button);
                if (gameTile.ShouldShowFreeCredits)
                {
                    gameTile.ShouldShowFreeCredits = false;
                    gameTile.IsLiveDealer = true;
                }
                else if (gameTile.IsLiveDealer)
                {
                    gameTile.IsLiveDealer = false;
                    gameTile.HasJackpot = true;
                }
                else if (gameTile.HasJackpot)
                {
                    gameTile.HasJackpot = false;
                }
                else
                {
                    gameTile.ShouldShowFreeCredits = true;
                }
            });

            // Posting to the main thread keeps the IsLoading changes, and the UI updates bound to
            // them, on the UI thread.
            Reload = new Command(() =>
            {
                Device.BeginInvokeOnMainThread(async () => await ActivateReload());
            });

            // This is set after both commands are assigned, so the bindings find them when they
            // are first resolved.
            BindingContext = this;
        }

        public Command UpdateGameTile { get; }

        public Command Reload { get; }

        public bool IsLoading 
        { 
            get
            {
                return this._isLoading;
            }
            set
            {
                this._isLoading = value;
                // The change is raised on every assignment, so bound loading views update even
                // when the value is unchanged.
                this.OnPropertyChanged(nameof(IsLoading));
            } 
        }

        private async Task ActivateReload()
        {
            IsLoading = true;
            await Task.Delay(2000);
            IsLoading = false;
        }
    }
}
