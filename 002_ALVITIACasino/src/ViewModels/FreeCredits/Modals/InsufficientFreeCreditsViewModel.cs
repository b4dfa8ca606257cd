/*
 * View model for the modal shown when a bet is larger than the casino credit balance. It always
 * shows the formatted cash balance and offers cash play, deposit and changing the bet, each
 * raising its own event carrying the game.
 */
using ALVITIA.Casino.Models.Games;
using ALVITIA.Casino.ViewModels.BaseViewModels;
using ALVITIA.Casino.ViewModels.EventArgs;
using ALVITIA.Casino.Utilities;
using System;
using System.ComponentModel;
using Xamarin.Forms;
using ICommand = System.Windows.Input.ICommand;

namespace ALVITIA.Casino.ViewModels.FreeCredits.Modals
{
    public class InsufficientFreeCreditsViewModel : BaseViewModel
    {
        public string TitleText { get; }
        public string BodyText { get; }
        public string CashBalanceText { get; }
        public string CashBalance { get; }

        public event EventHandler<GameSelectedEventArgs> OpenDepositViewButtonTapped;
        public event EventHandler<GameSelectedEventArgs> ChangeBetButtonTapped;
        public event EventHandler<GameSelectedEventArgs> PlayCashGameButtonTapped;
        public event EventHandler<GameSelectedEventArgs> DismissFreeCreditsInGameModalEvent;

        /// <summary>
        /// Unlike the depleted modal, the layout here does not change with the balance; even a zero
        /// balance is shown as formatted text.
        /// </summary>
        public InsufficientFreeCreditsViewModel(decimal cashBalance, Game game) : base(game)
        {
            TitleText = "Insufficient Credits";
            TertiaryButtonText = "Change Bet";
            TertiaryButtonCommand = new Command(ChangeBet);
            BodyText = "The bet you attempted to place exceeds your casino credit balance.";
            CashBalanceText = "Your current cash balance is: ";
            // Formatted with the game's currency code, so game must not be null here.
            CashBalance = CurrencyFormatter.FormatFullNumber(cashBalance, game.CurrencyCode);
            PrimaryButtonText = "Play With Cash Balance";
            PrimaryButtonCommand = new Command(PlayCashGame);
            SecondaryButtonText = "Deposit";
            SecondaryButtonCommand = new Command(OpenDepositView);
        }

        private void PlayCashGame()
        {
            // Only cash play passes a description; deposit and change bet send just the game.
            PlayCashGameButtonTapped?.Invoke(this, new GameSelectedEventArgs(_game, "Insufficient casino credits modal - play cash button tapped"));
        }

        private void OpenDepositView()
        {
            OpenDepositViewButtonTapped?.Invoke(this, new GameSelectedEventArgs(_game));
        }

        private void ChangeBet()
        {
            ChangeBetButtonTapped?.Invoke(this, new GameSelectedEventArgs(_game));
        }

        /// <summary>
        /// Raised whenever the modal disappears, including after any of its buttons has been
        /// tapped.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OnDisappearing()
        {
            DismissFreeCreditsInGameModalEvent?.Invoke(this, new GameSelectedEventArgs(_game));
        }
    }
}
