/*
 * Drives the marketing jackpot toolbar: a flipping text that shows one pot at a time, with a
 * progress bar timing each flip. A single-level jackpot shows its first pot and is refreshed from
 * the game's jackpot refresh event. A multi-level jackpot rotates its pots with positive amounts,
 * smallest first, every three seconds on a repeating timer. The timer stops when the page
 * disappears and restarts when it appears.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Timers;
using System.Windows.Input;
using ALVITIA.Casino.Models.Games;
using static ALVITIA.Casino.Models.Games.MiriLorJackpot;
using ALVITIA.Casino.ViewModels.BaseViewModels;
using ALVITIA.Casino.ViewModels.EventArgs;
using ALVITIA.Casino.Services.Pusher.Contracts;
using ALVITIA.Casino.Services.Pusher.Contracts.MirilorJackpotEvents;
using ALVITIA.Casino.Utilities;
using Xamarin.Forms;

namespace ALVITIA.Casino.ViewModels.GameWebViewPage
{
    public class MarketingJackpotToolbarViewModel : CloseAndDepositButtonToolbarViewModel
    {
        /// <summary>
        /// Created in ScheduleJackpotAmountUpdates from the filtered, sorted pots; each tick takes
        /// its next element.
        /// </summary>
        private LoopIterator<Pot> _jackpotAmountsIterator;
        /// <summary>
        /// Stays null for single-level jackpots, which is why the lifecycle overrides reach it
        /// through ?.
        /// </summary>
        private Timer _timer;
        private string _flippedText;
        private double _progressBarValue;
        private bool _isProgressBarVisible;

        public string FlippedText
        {
            get => _flippedText;
            set => SetProperty(ref _flippedText, value);
        }
        
        public double ProgressBarValue
        {
            get => _progressBarValue;
            set => SetProperty(ref _progressBarValue, value);
        }
        
        public bool IsProgressBarVisible
        {
            get => _isProgressBarVisible;
            set => SetProperty(ref _isProgressBarVisible, value);
        }
        public Game Game { get; set; }

        public event EventHandler<JackpotDebitEventArgs> JackpotDebitEvent;
        public event EventHandler<GameSelectedEventArgs> JackpotButtonTapped;

        public MarketingJackpotToolbarViewModel(Game game) : base(game)
        {
            Game = game ?? throw new ArgumentNullException(nameof(game));
   
                if (game.MiriLorJackpot.PotsMap.Any())
                {
                    // The first pot in list order seeds the text; for a multi-level jackpot it is
                    // replaced at once by the first rotated pot.
                    var firstPot = game.MiriLorJackpot.PotsList.First();
                    FlippedText = MiriLorJackpotHelper.GetJackpotPotDisplayValue(firstPot.Amount,
                        Game.CurrencyCode, "JACKPOT");
                    if (game.MiriLorJackpot.IsMultiLevel())
                    {
                        IsProgressBarVisible = true;
                        ScheduleJackpotAmountUpdates(game.MiriLorJackpot.PotsList);
                    }
                }
                Game.RefreshMiriLorJackpotGameModel += OnGameModelRefresh;
        }

        private void OnGameModelRefresh(object sender, GameSelectedEventArgs eventArgs)
        {

            if (Game.MiriLorJackpot == null)
            {
                return;
            }
            
            // DO NOT UPDATE MULTILEVEL JACKPOT FROM GAMELAUNCH - THIS IS TEMP FIX FOR MULTI TIER JACKPOT
            if (!Game.MiriLorJackpot.IsMultiLevel())
            {
                // Falls back to an amount of 0 when the pot list is empty.
                FlippedText = MiriLorJackpotHelper.GetJackpotPotDisplayValue((Game.MiriLorJackpot.PotsList.FirstOrDefault()?.Amount ?? 0), Game.CurrencyCode,"JACKPOT");   
            }
        }

        private void ScheduleJackpotAmountUpdates(IEnumerable<Pot> pots)
        {
            // Zero and negative amounts are dropped and the rest sorted ascending, so the rotation
            // runs from the smallest pot up; for example, amounts 500, 0 and 20 rotate as 20, 500.
            var potsList = pots.Where(item => item.Amount > 0).OrderBy(pot => pot.Amount).ToList();
            _jackpotAmountsIterator = new LoopIterator<Pot>(
                potsList);

            // Shows the first pot right away instead of waiting three seconds for the first tick;
            // the arguments are unused.
            OnTimedEvent(default, default);

            _timer = new Timer(3000);
            _timer.Elapsed += (s, e) => Device.BeginInvokeOnMainThread(() => OnTimedEvent(s, e));
            _timer.AutoReset = true;
            _timer.Enabled = true;
            _timer.Start();
        }

        public override void OnAppearing()
        {
            base.OnAppearing();
            _timer?.Start();
        }

        /// <summary>
        /// The pots stop rotating while the page is not shown; OnAppearing starts them again.
        /// </summary>
        public override void OnDiappearing()
        {
            base.OnDiappearing();
            _timer?.Stop();
        }

        /// <summary>
        /// The timer raises Elapsed on a thread-pool thread, so its ticks are posted here on the
        /// UI thread before the properties change.
        /// </summary>
        private void OnTimedEvent(object source, ElapsedEventArgs e)
        {
            var pot = _jackpotAmountsIterator.NextElement();
            // Pots without a name fall back to the generic JACKPOT label.
            var name = !String.IsNullOrEmpty(pot.Name) ? pot.Name : "JACKPOT";
            FlippedText = MiriLorJackpotHelper.GetJackpotPotDisplayValue(pot.Amount, Game.CurrencyCode, name);
            RunProgressBarAnimation();
        }
        
        private void RunProgressBarAnimation()
        {
            // Each new pot restarts the bar from empty. At about 60 callbacks a second and 0.01
            // per step, the bar needs roughly 100 callbacks, about 1.7 s, to fill, which is within
            // the 3 s between pots. Returning false then ends the Device timer.
            ProgressBarValue = 0;

            double step = 0.01;
            Device.StartTimer(TimeSpan.FromMilliseconds(16.666666f), () =>
            {
                if (ProgressBarValue < 1d)
                {
                    ProgressBarValue += step;
                    return true;
                }

                return false;
            });
        }
        
        /// <summary>
        /// As with the other toolbar commands, a new instance is built on each read, and its string
        /// parameter is ignored.
        /// </summary>
        public ICommand JackpotButtonClickedCommand => new Command<string>(
            url =>
            {
                JackpotButtonTapped?.Invoke(this, new GameSelectedEventArgs(Game, null, null));
            });
    }
}
