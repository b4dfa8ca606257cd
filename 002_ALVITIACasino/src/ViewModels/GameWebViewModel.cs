/*
 * Backs a page that shows a game's web content with a close button guarded against repeated taps.
 * IsCloseButtonEnabled feeds the close command's CanExecute. Page lifecycle calls enable the
 * button on appearing and disable it on disappearing, and the back button takes the same Close
 * path. Close disables the button, raises CloseButtonTapped, then re-enables it after 500 ms on a
 * background task.
 */
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows.Input;

using ALVITIA.Casino.Models.Games;
using ALVITIA.Casino.ViewModels.BaseViewModels;
using ALVITIA.Casino.ViewModels.EventArgs;

using Xamarin.Forms;

namespace ALVITIA.Casino.ViewModels
{
    public class GameWebViewModel : BaseViewModel
    {
        bool _isCloseButtonEnabled;
        double _gameWebViewMinimumHeightRequest;

        public GameWebViewModel(Game game)
        {
            Game = game ?? throw new ArgumentNullException(nameof(game));

            CloseCommand = new Command(OnClose, x => IsCloseButtonEnabled);
            Title = game.Name;
            SourceUri = game.Uri;
            EnableCloseButton();
        }

        public double GameWebViewHeightRequest
        {
            get => _gameWebViewMinimumHeightRequest;
            set => SetProperty(ref _gameWebViewMinimumHeightRequest, value);
        }

        public double ToolbarHeight { get; } = 30;
        /// <summary>
        /// Dereferences the game's Uri, so a game with a null Uri makes this getter throw.
        /// </summary>
        public string Source => SourceUri.AbsoluteUri;

        public bool IsCloseButtonEnabled
        {
            get => _isCloseButtonEnabled;
            private set
            {
                SetProperty(ref _isCloseButtonEnabled, value);
                // The setter can run on the Task.Run thread from Close, so CanExecute is
                // re-queried on the main thread.
                Device.BeginInvokeOnMainThread(() => (CloseCommand as Command)?.ChangeCanExecute());
            }
        }

        public Game Game { get; }
        Uri SourceUri { get; }

        public ICommand CloseCommand { get; }
        public event EventHandler<GameSelectedEventArgs> CloseButtonTapped;

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OnAppearing()
        {
            this.EnableCloseButton();
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OnDisappearing()
        {
            this.DisableCloseButton();
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OnBackButtonPressed()
        {
            this.Close();
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OnSizeAllocated(double width, double height)
        {
            // The web view gets the page height minus the 30-unit toolbar; for example, 800
            // becomes 770.
            this.GameWebViewHeightRequest = height - this.ToolbarHeight;
        }

        void Close()
        {
            // Taps and back presses that arrive while the button is disabled are ignored.
            if (!this.IsCloseButtonEnabled)
                return;

            this.DisableCloseButton();

            this.CloseButtonTapped?.Invoke(this, new GameSelectedEventArgs(this.Game));

            // Runs off the calling thread and re-enables the button after 500 ms, even if
            // OnDisappearing disabled it in the meantime.
            Task.Run(async () =>
            {
                // Wait a bit to prevent multiple taps.

                await Task.Delay(500);

                this.EnableCloseButton();
            });
        }

        void OnClose(object obj) => this.Close();

        public void DisableCloseButton() => this.IsCloseButtonEnabled = false;
        public void EnableCloseButton() => this.IsCloseButtonEnabled = true;
    }
}
