/*
 * View model for the modal shown once a game's free credits run out, picking its text and buttons
 * by cash balance. With a zero balance it offers more casino-credit play first and cash play
 * second. With any other balance it shows the formatted balance, offers cash play first and
 * deposit second. Home is always the tertiary button, and each button raises its own event
 * carrying the game.
 */
using System;
using System.ComponentModel;
using ALVITIA.Casino.Models.Games;
using ALVITIA.Casino.ViewModels.BaseViewModels;
using ALVITIA.Casino.ViewModels.EventArgs;
using ALVITIA.Casino.Utilities;
using Xamarin.Forms;
using ICommand = System.Windows.Input.ICommand;

namespace ALVITIA.Casino.ViewModels.FreeCredits.Modals
{
    public class FreeCreditsDepletedViewModel : BaseViewModel
    {
        public string TitleText { get; }
        public string BodyText { get; }
        public string CashBalanceText { get; }
        public string CashBalance { get; }
        public bool IsCloseButtonEnabled { get; protected set; }
        public bool ShouldShowCashBalance { get; }

        public event EventHandler<GameSelectedEventArgs> OpenDepositViewButtonTapped;
        public event EventHandler<GameSelectedEventArgs> HomeButtonTapped;
        public event EventHandler<GameSelectedEventArgs> PlayCashGameButtonTapped;
        public event EventHandler<GameSelectedEventArgs> PlayWithFreeCreditsButtonTapped;
        public event EventHandler<GameSelectedEventArgs> DismissFreeCreditsInGameModalEvent;

        /// <summary>
        /// cashBalance defaults to zero, so callers that omit it get the additional-credits
        /// variant.
        /// </summary>
        public FreeCreditsDepletedViewModel(Game game, decimal cashBalance = 0.00m) : base(game)
        {
            var cashGamesClicked = "Play With Cash Balance";
            // This one cash command is shared: it is the secondary button in the zero-balance
            // branch and the primary button otherwise.
            Command cashCommand = new Command(PlayCashGame);

            // Only an exact zero picks this branch; any other value, negative included, shows the
            // used-up text and the formatted balance.
            if (cashBalance == decimal.Zero)
            {
                TitleText = "Additional Casino Credits Available";
                BodyText = "You have additional Casino Credits available to use on this game.";
                CashBalanceText = "";
                CashBalance = "";
                PrimaryButtonText = "Play With Casino Credits";
                PrimaryButtonCommand = new Command(PlayFreeCreditsGame);
                SecondaryButtonText = cashGamesClicked;
                SecondaryButtonCommand = cashCommand;
                ShouldShowCashBalance = false;
            }
            else
            {
                TitleText = "All Casino Credits Used";
                BodyText = "You have concluded your Casino credit play for this game.";
                CashBalanceText = "Your current cash balance is: ";
                // The balance is formatted with the game's own currency code, not a fixed
                // currency.
                CashBalance = CurrencyFormatter.FormatFullNumber(cashBalance, game.CurrencyCode);
                PrimaryButtonText = cashGamesClicked;
                PrimaryButtonCommand = cashCommand;
                SecondaryButtonText = "Deposit";
                SecondaryButtonCommand = new Command(OpenDepositView);
                ShouldShowCashBalance = true;
            }

            // Set after both branches, so Home and the close button are the same in either
            // variant.
            TertiaryButtonText = "Home";
            TertiaryButtonCommand = new Command(NavigateHome);
            IsCloseButtonEnabled = true;
        }

        private void PlayCashGame()
        {
            // The description string passed here marks which modal and button started cash play;
            // deposit and home pass none.
            PlayCashGameButtonTapped?.Invoke(this, new GameSelectedEventArgs(_game, "Casino credits depleted modal - play cash button tapped"));
        }

        private void PlayFreeCreditsGame()
        {
            PlayWithFreeCreditsButtonTapped?.Invoke(this, new GameSelectedEventArgs(_game, "Casino credits depleted modal - play casino credits button tapped"));
        }

        private void OpenDepositView()
        {
            OpenDepositViewButtonTapped?.Invoke(this, new GameSelectedEventArgs(_game));
        }

        private void NavigateHome()
        {
            HomeButtonTapped?.Invoke(this, new GameSelectedEventArgs(_game));
        }

        /// <summary>
        /// Raised on every disappearance, whichever button closed the modal, so handlers of this
        /// event also run after a button tap.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OnDisappearing()
        {
            DismissFreeCreditsInGameModalEvent?.Invoke(this, new GameSelectedEventArgs(_game));
        }
    }
}
