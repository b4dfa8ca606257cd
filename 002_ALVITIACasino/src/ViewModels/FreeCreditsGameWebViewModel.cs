/*
 * Extends the game web view model for games played with free credits and reacts to Pusher
 * notifications through Notify. Used-up credits zero the game's balances, and a transaction adds
 * its win to a running total shown as formatted text. Used-up, conversion and insufficient-funds
 * events each raise a matching event for the page, with a fixed context string. It also holds a
 * loading view model and whether an ODR logs button is shown.
 */
using System;
using ALVITIA.Casino.Interfaces;
using ALVITIA.Casino.Models.Games;
using ALVITIA.Casino.Services.Pusher.Contracts.FreeCreditEvents;
using ALVITIA.Casino.Utilities;
using ALVITIA.Casino.ViewModels.EventArgs;
using ALVITIA.Casino.ViewModels.Lobby;

namespace ALVITIA.Casino.ViewModels
{
    public class FreeCreditsGameWebViewModel : GameWebViewModel, IPusherNotifiable
    {
        public event EventHandler<GameSelectedEventArgs> AllFreeCreditsUsedEventHappened;
        public event EventHandler<GameSelectedEventArgs> FreeCreditsConversionOccuredEventHappened;
        public event EventHandler<GameSelectedEventArgs> InsufficientFreeCreditsFundsEventHappened;

        /// <summary>
        /// Built in the constructor from the game and the loading screen regulation text.
        /// </summary>
        public LoadingViewModel loadingViewModel;

        private string _totalWinningsAmount;
        public string TotalWinningsAmount
        {
            get { return _totalWinningsAmount; }
            private set { SetProperty(ref _totalWinningsAmount, value, nameof(TotalWinningsAmount)); }
        }

        /// <summary>
        /// The running decimal total behind TotalWinningsAmount. Sums are made on this value, and
        /// only the result is formatted.
        /// </summary>
        private decimal _totalWinnings;
        
        private bool _shouldShowODRLogsButton;
        public bool ShouldShowODRLogsButton
        {
            get { return _shouldShowODRLogsButton; }
            private set { SetProperty(ref _shouldShowODRLogsButton, value, nameof(ShouldShowODRLogsButton)); }

        }

        public FreeCreditsGameWebViewModel(Game game, bool shouldShowODRLogsButton, string[] OdrLoadingScreenRegulation) : base(game)
        {
            // Starts as zero in the game's currency format.
            TotalWinningsAmount = CurrencyFormatter.FormatFullNumber(0M, game.CurrencyCode);
            _totalWinnings = 0.0M;
            ShouldShowODRLogsButton = shouldShowODRLogsButton;
            loadingViewModel = new LoadingViewModel(game, OdrLoadingScreenRegulation);
        }

        public void Notify(PusherNotifiableEvent e)
        {
            // Events of any other type fall through with no effect.
            switch (e)
            {
                case AllFreeCreditsUsedEvent _:
                    // New account and credit objects get a zero amount but keep the previous
                    // expiration and account id, so both must already be non-null.
                    Game.FreeCreditAccount = new FreeCreditAccount(.0M, Game.FreeCreditAccount.Expiration, Game.FreeCreditAccount.PublicAccountId);
                    Game.RestrictedFreeCredits = new Models.Games.FreeCredits(.0M, Game.RestrictedFreeCredits.Expiration);
                    AllFreeCreditsUsedEventHappened?.Invoke(this,
                        new GameSelectedEventArgs(Game, "Casino credit game - all casino credits used", null, false));
                    break;
                case FreeCreditsConversionOccurredEvent _:
                    FreeCreditsConversionOccuredEventHappened?.Invoke(this,
                        new GameSelectedEventArgs(Game, "Casino credit game - casino credits conversion", null, false));
                    break;
                case FreeCreditTransactionEvent c:
                    // Wins of 1.50 and then 2.25 make a total of 3.75, which is then formatted in
                    // the game's currency.
                    _totalWinnings += c.WinAmount;
                    TotalWinningsAmount = CurrencyFormatter.FormatTruncatedNumberMulticurrencyWrapper(_totalWinnings, Game.CurrencyCode, false);
                    break;
                case InsufficientFreeCreditsFundsEvent _:
                    InsufficientFreeCreditsFundsEventHappened?.Invoke(this,
                        new GameSelectedEventArgs(Game, "Casino credit game - insufficient Casino credits", null, false));
                    break;
            }

        }
    }
}
