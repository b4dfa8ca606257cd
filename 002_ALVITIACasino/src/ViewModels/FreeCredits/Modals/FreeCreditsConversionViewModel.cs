/*
 * Backs the modal shown when the player's credit balance cannot cover a game's minimum bet. It
 * sets fixed title and body texts and formats the cash balance in the game's currency. Each of its
 * three buttons raises its own event carrying the game: the primary button plays with cash, the
 * secondary opens deposit and the tertiary goes home. When the page disappears, OnDisappearing
 * raises a dismissal event.
 */
using System;
using System.ComponentModel;
using ALVITIA.Casino.Models.Games;
using ALVITIA.Casino.Utilities;
using ALVITIA.Casino.ViewModels.EventArgs;
using Xamarin.Forms;

namespace ALVITIA.Casino.ViewModels.FreeCredits.Modals
{
    public class FreeCreditsConversionViewModel : BaseViewModel
    {
        public string TitleText { get; }
        public string BodyText { get; }
        public string CashBalanceText { get; }
        public string CashBalance { get; }

        public event EventHandler<GameSelectedEventArgs> OpenDepositViewButtonTapped;
        public event EventHandler<GameSelectedEventArgs> HomeButtonTapped;
        public event EventHandler<GameSelectedEventArgs> PlayCashGameButtonTapped;
        public event EventHandler<GameSelectedEventArgs> DismissFreeCreditsInGameModalEvent;
        
        /// <summary>
        /// The game must not be null, because its CurrencyCode is read below.
        /// </summary>
        public FreeCreditsConversionViewModel(decimal cashBalance, Game game) : base(game)
        {
            TitleText = "Insufficient Credits";
            
            TertiaryButtonText = "Home";
            TertiaryButtonCommand = new Command(NavigateHome);

            BodyText = "The minimum bet for this game exceeds your current Casino Credit balance. Your remaining balance has been converted to DK Dollars.";
            CashBalanceText = "Your current cash balance is: ";
            CashBalance = CurrencyFormatter.FormatFullNumber(cashBalance,game.CurrencyCode);
            
            PrimaryButtonText = "Play With Cash Balance";
            PrimaryButtonCommand = new Command(PlayCashGame);

            SecondaryButtonText = "Deposit";
            SecondaryButtonCommand = new Command(OpenDepositView);
        }

        private void PlayCashGame()
        {
            // This is the only event here whose arguments carry a text describing where the action
            // came from.
            PlayCashGameButtonTapped?.Invoke(this, new GameSelectedEventArgs(_game, "Casino credits conversion modal - play cash button tapped"));
        }
        
        private void OpenDepositView()
        {
            OpenDepositViewButtonTapped?.Invoke(this, new GameSelectedEventArgs(_game));
        }
                       
        private void NavigateHome()
        {
            HomeButtonTapped?.Invoke(this, new GameSelectedEventArgs(_game));
        }
        
        // Method called when the modal page is no longer visible to the user
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OnDisappearing()
        {
            // Raised whenever the page disappears, whether or not a button was tapped before.
            DismissFreeCreditsInGameModalEvent?.Invoke(this, new GameSelectedEventArgs(_game));
        }
    }
}
