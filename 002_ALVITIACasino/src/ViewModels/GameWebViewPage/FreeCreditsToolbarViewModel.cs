/*
 * Keeps a running total of free-credit winnings for the toolbar. Each pusher event of the
 * free-credit transaction kind adds its win amount, and the formatted total is republished for
 * binding after each one; events of any other kind are ignored.
 */
using ALVITIA.Casino.Interfaces;
using ALVITIA.Casino.Models.Games;
using ALVITIA.Casino.Services.Pusher.Contracts.FreeCreditEvents;
using ALVITIA.Casino.Utilities;

namespace ALVITIA.Casino.ViewModels.GameWebViewPage
{
    public class FreeCreditsToolbarViewModel : CloseButtonToolbarViewModel, IPusherNotifiable
    {
        private string _totalWinningsAmount;
        private decimal _totalWinnings;
        private readonly Game _game;

        public string TotalWinningsAmount
        {
            get => _totalWinningsAmount;
            private set => SetProperty(ref _totalWinningsAmount, value);
        }
        
        public FreeCreditsToolbarViewModel(Game game) : base(game)
        {
            _game = game;
            // The starting zero uses the full-number formatter, while later updates use the
            // truncated multicurrency formatter, so the display style can change after the first
            // transaction event.
            TotalWinningsAmount = CurrencyFormatter.FormatFullNumber(0m, game.CurrencyCode);
            _totalWinnings = 0m;
        }
        
        public void Notify(PusherNotifiableEvent pusherNotifiableEvent)
        {
            if (pusherNotifiableEvent is FreeCreditTransactionEvent eventArgs)
            {
                _totalWinnings += eventArgs.WinAmount;
                TotalWinningsAmount = CurrencyFormatter.FormatTruncatedNumberMulticurrencyWrapper(_totalWinnings, _game.CurrencyCode);
            }
        }
    }
}
