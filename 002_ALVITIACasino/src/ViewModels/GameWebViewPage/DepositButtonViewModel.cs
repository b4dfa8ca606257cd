/*
 * Backs a deposit button that reports its game through an event when tapped and then stays
 * disabled for three seconds. The property setter handles the re-enabling: setting the flag to
 * false starts a timer that sets it back to true.
 */
using ALVITIA.Casino.Models.Games;
using ALVITIA.Casino.ViewModels.BaseViewModels;
using ALVITIA.Casino.ViewModels.EventArgs;
using System;
using System.Timers;
using Xamarin.Forms;
using ICommand = System.Windows.Input.ICommand;

namespace ALVITIA.Casino.ViewModels.GameWebViewPage
{
    public class DepositButtonViewModel : BaseViewModel
    {
        private const double BUTTON_REENABLE_INTERVAL = 3000;
        private bool _isDepositButtonEnabled;
        public event EventHandler<GameSelectedEventArgs> DepositButtonTapped;
        public bool IsDepositButtonEnabled
        {
            get { return _isDepositButtonEnabled; }
            set
            {
                SetProperty(ref _isDepositButtonEnabled, value);
                // Every assignment of false starts its own timer, even when the flag is already
                // false. Setting true starts none, so the constructor's initial true leaves no
                // timer running.
                if (!value)
                {
                    var timer = new Timer
                    {
                        Interval = BUTTON_REENABLE_INTERVAL
                    };
                    // Elapsed fires on a thread-pool thread after 3000 ms. The handler re-enables
                    // the button and disposes the timer so it does not keep firing.
                    timer.Elapsed += (s, o) =>
                    {
                        IsDepositButtonEnabled = true;
                        timer.Dispose();
                    };
                    timer.Enabled = true;
                }
            }
        }

        public ICommand DepositCommand { get; }

        public DepositButtonViewModel(Game game)
        {
            DepositCommand = new Command(() =>
            {
                IsDepositButtonEnabled = false;
                DepositButtonTapped?.Invoke(this, new GameSelectedEventArgs(game, null, null, false));
            });

            IsDepositButtonEnabled = true;
        }
    }
}
