using System;
using System.Windows.Input;
using ALVITIA.Casino.Utilities;
using ALVITIA.Casino.ViewModels.BaseViewModels;
using Xamarin.Forms;

namespace ALVITIA.Casino.ViewModels.Jackpot
{
    /// <summary>
    /// The jackpot win overlay of the game page: the amount won and, for a multi-level jackpot, the
    /// tier's name. StartAnimation asks the view to play its win animation; the close button raises
    /// CloseButtonTapped.
    /// </summary>
    public class MiriLorJackpotWinViewModel : BaseViewModel
    {
        private string _amount;
        private string _potNameForMultiLevelJackpotWon;

        public event EventHandler StartAnimationEvent;
        public event EventHandler CloseButtonTapped;

        public MiriLorJackpotWinViewModel()
        {
            CloseButtonTappedCommand = new Command(() => CloseButtonTapped?.Invoke(this, System.EventArgs.Empty));
        }

        public string Amount
        {
            get => _amount;
            set => SetProperty(ref _amount, value);
        }

        public string PotNameForMultiLevelJackpotWon
        {
            get => _potNameForMultiLevelJackpotWon;
            set => SetProperty(ref _potNameForMultiLevelJackpotWon, value);
        }

        public double AmountLabelFontSize => 30;

        public ICommand CloseButtonTappedCommand { get; }

        /// <summary>
        /// Shows a win of the given amount (and tier name, null for a single-level jackpot).
        /// </summary>
        public void StartAnimation(decimal amount, string currencyCode, string potName)
        {
            Amount = CurrencyFormatter.FormatFullNumber(amount, currencyCode);
            PotNameForMultiLevelJackpotWon = potName?.ToUpper();
            StartAnimationEvent?.Invoke(this, System.EventArgs.Empty);
        }
    }
}
