/*
 * Backs a close button whose command is gated by an enable flag. A tap turns the flag off, reports
 * the game through an event, and turns the flag back on half a second later. The flag setter
 * refreshes the command's CanExecute, so the button is greyed out while the flag is off.
 */
using ALVITIA.Casino.Models.Games;
using ALVITIA.Casino.ViewModels.BaseViewModels;
using ALVITIA.Casino.ViewModels.EventArgs;
using System;
using System.Threading.Tasks;
using Xamarin.Forms;
using ICommand = System.Windows.Input.ICommand;

namespace ALVITIA.Casino.ViewModels.GameWebViewPage
{
    public class CloseButtonViewModel : BaseViewModel
    {
        private bool _isCloseButtonEnabled;
        private readonly Game _game;
        public event EventHandler<GameSelectedEventArgs> CloseButtonTapped;
        public bool IsCloseButtonEnabled
        {
            get { return _isCloseButtonEnabled; }
            set
            {
                SetProperty(ref _isCloseButtonEnabled, value);
                // The re-enable in OnClose runs on a thread-pool thread, so CanExecuteChanged is
                // posted to the main thread for the UI to pick up.
                Device.BeginInvokeOnMainThread(() => (CloseCommand as Command)?.ChangeCanExecute());
            }
        }

        public ICommand CloseCommand { get; }

        public CloseButtonViewModel(Game game)
        {
            _game = game;
            // CanExecute reads IsCloseButtonEnabled; the property setter raises CanExecuteChanged
            // so bindings see the flag through the command as well.
            CloseCommand = new Command(OnClose, x => IsCloseButtonEnabled);

            IsCloseButtonEnabled = true;
        }

        private void OnClose(object obj)
        {
            IsCloseButtonEnabled = false;
            CloseButtonTapped?.Invoke(this, new GameSelectedEventArgs(_game, null, null, false));

            // While the flag is off, CanExecute is false, so a second tap within the 500 ms window
            // does not raise the event again.
            Task.Run(async () =>
            {
                await Task.Delay(500);
                IsCloseButtonEnabled = true;
            });
        }
    }
}
