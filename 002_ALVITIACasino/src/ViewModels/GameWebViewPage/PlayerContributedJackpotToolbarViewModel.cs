/*
 * Drives the in-game toolbar for a player-contributed jackpot. It formats the current pot's name,
 * amount and must-hit-by value, tracks the player's opt-in state and sets one of four bottom-text
 * visibility flags. For multi-level jackpots a timer steps through the pots with positive amounts
 * every three seconds. The timer is started during construction, stopped in OnDiappearing and
 * started again in OnAppearing. Game refreshes reformat single-level jackpots, and push
 * notifications are filtered to this game before debit events are forwarded.
 * JackpotButtonClickedCommand switches the toolbar to a black background with close and deposit
 * hidden, and TCCloseButtonTap restores the normal look.
 */
using ALVITIA.Casino.Utilities;
using Xamarin.Forms;
using ALVITIA.Casino.Models.Games;
using System;
using Xamarin.Essentials;
using ALVITIA.Native.Arena;
using System.Linq;
using System.Collections.Generic;
using ALVITIA.Casino.ViewModels.EventArgs;
using static ALVITIA.Casino.Models.Games.MiriLorJackpot;
using System.Timers;
using System.Windows.Input;
using ALVITIA.Casino.Interfaces;
using ALVITIA.Casino.Services.Pusher.Contracts.MirilorJackpotEvents;

namespace ALVITIA.Casino.ViewModels.GameWebViewPage
{
    public class PlayerContributedJackpotToolbarViewModel : CloseAndDepositButtonToolbarViewModel, IPusherNotifiable
    {
        public event EventHandler<GameSelectedEventArgs> JackpotTermsTapped;
        public event EventHandler<JackpotDebitEventArgs> JackpotDebitEvent;
        public event EventHandler<GameSelectedEventArgs> RelaunchPCJackpotGameHandler;
        public event EventHandler<GameSelectedEventArgs> JackpotButtonTapped;

        public string JackpotAmount
        {
            get => _jackpotAmount;
            set => SetProperty(ref _jackpotAmount, value);
        }
        public string JackpotName
        {
            get => _jackpotName;
            set => SetProperty(ref _jackpotName, value);
        }
        public bool ShowJackpotTitle
        {
            get => _showJackpotTitle;
            set => SetProperty(ref _showJackpotTitle, value);
        }

        public bool MustHitByEnabled
        {
            get => _mustHitByEnabled;
            set => SetProperty(ref _mustHitByEnabled, value);
        }

        public Thickness TitlePadding
        {
            get => _titlePadding;
            set => SetProperty(ref _titlePadding, value);
        }

        public int JackpotFontSize
        {
            get => _jackpotFontSize;
            set => SetProperty(ref _jackpotFontSize, value);
        }

        public string MustHitByText
        {
            get => _mustHitByText;
            set => SetProperty(ref _mustHitByText, value);
        }

        public string PlayerContributionAmount
        {
            get => _playerContributionAmount;
            set => SetProperty(ref _playerContributionAmount, value);
        }

        public string PlayerContributionAmountText
        {
            get => _playerContributionAmountText;
            set => SetProperty(ref _playerContributionAmountText, value);
        }

        public bool IsProgressBarVisible
        {
            get => _isProgressBarVisible;
            set => SetProperty(ref _isProgressBarVisible, value);
        }

        public double ProgressBarValue
        {
            get => _progressBarValue;
            set => SetProperty(ref _progressBarValue, value);
        }

        public bool PCJackpotOptedInBottomText
        {
            get => _pCJackpotOptedInBottomText;
            set => SetProperty(ref _pCJackpotOptedInBottomText, value);
        }

        public bool PCJackpotOptedOutBottomText
        {
            get => _pCJackpotOptedOutBottomText;
            set => SetProperty(ref _pCJackpotOptedOutBottomText, value);
        }

        public bool PCJackpotOptedInNoBottomText
        {
            get => _pCJackpotOptedInNoBottomText;
            set => SetProperty(ref _pCJackpotOptedInNoBottomText, value);
        }

        public bool PCJackpotOptedOutNoBottomText
        {
            get => _pCJackpotOptedOutNoBottomText;
            set => SetProperty(ref _pCJackpotOptedOutNoBottomText, value);
        }

        /// <summary>
        /// Setting this also sets PCJackpotOptedOut to the opposite value, and each one raises its
        /// own notification. Setting PCJackpotOptedOut directly does not change PCJackpotOptedIn.
        /// </summary>
        public bool PCJackpotOptedIn
        {
            get => _pCJackpotOptedIn;
            set
            {
                SetProperty(ref _pCJackpotOptedIn, value);
                // The property name is passed explicitly because SetProperty would otherwise
                // report the name of this setter's property, PCJackpotOptedIn.
                SetProperty(ref _pCJackpotOptedOut, !value, nameof(PCJackpotOptedOut));
            }
        }

        public bool PCJackpotOptedOut
        {
            get => _pCJackpotOptedOut;
            set => SetProperty(ref _pCJackpotOptedOut, value);
        }
        public bool PCJackpotShouldShowBottomText
        {
            get => _pCJackpotShouldShowBottomText;
            set => SetProperty(ref _pCJackpotShouldShowBottomText, value);
        }

        /// <summary>
        /// A plain auto-property that raises no change notification. TCCloseButtonTap may replace
        /// it, but the refresh subscription made in the constructor stays on the original game.
        /// </summary>
        public Game Game
        {
            get;
            set;
        }

		public Color JackpotAmountLabelColor
		{
            get => _jackpotAmountLableColor;
            set
            {
                SetProperty(ref _jackpotAmountLableColor, value);
            }
        }

        public bool ShouldShowDKPCJackpot { 
            get => _shouldShowDKPCJackpot;
            private set {
                SetProperty(ref _shouldShowDKPCJackpot, value);
            } 
        }

        public bool ShouldShowCloseAndDepost
        {
            get => _shouldShowCloseAndDepost;
            private set
            {
                SetProperty(ref _shouldShowCloseAndDepost, value);
            }
        }

        /// <summary>
        /// The private setter is never called here. The constructor sets the field directly for
        /// multi-level jackpots.
        /// </summary>
        public bool IsMiriLorMultiLevelJackpotEnabled
		{
            get => _isMiriLorMultiLevelJackpotEnabled;
            private set
            {
                SetProperty(ref _isMiriLorMultiLevelJackpotEnabled, value);
            }
        }

        public Color BackgroundColor
        {
            get => _backgroundColor;
            set
            {
                SetProperty(ref _backgroundColor, value);
            }
        }


        private string _jackpotAmount;
        private string _jackpotName;
        private bool _showJackpotTitle;
        private bool _mustHitByEnabled;
        private Thickness _titlePadding;
        private int _jackpotFontSize;
        private string _mustHitByText;
        private string _playerContributionAmount;
        private string _playerContributionAmountText;
        private bool _isProgressBarVisible;
        private double _progressBarValue;
        private bool _pCJackpotOptedInBottomText;
        private bool _pCJackpotOptedOutBottomText;
        private bool _pCJackpotOptedInNoBottomText;
        private bool _pCJackpotOptedOutNoBottomText;
        private bool _pCJackpotOptedIn;
        private bool _pCJackpotOptedOut;
        private bool _pCJackpotShouldShowBottomText;
        private bool _isMiriLorMultiLevelJackpotEnabled;
        /// <summary>
        /// Starts with the same blue that SetPCJackpotUIState uses for opted-in players.
        /// </summary>
        private Color _jackpotAmountLableColor = ArenaColors.Get(ColorName.Blue, 700);
        private bool _shouldShowDKPCJackpot = true;
        private bool _shouldShowCloseAndDepost = true;
        private Color _backgroundColor = Color.Transparent;

        /// <summary>
        /// Holds the sorted positive-amount pots. Each timer tick asks it for the next pot to show.
        /// </summary>
        private LoopIterator<Pot> _jackpotAmountsIterator;
        /// <summary>
        /// Created only for multi-level jackpots. For single-level ones it stays null, which is why
        /// it is used with null-conditional calls.
        /// </summary>
        private Timer _timer;

        /// <summary>
        /// Throws ArgumentNullException on a null game, but Game.MiriLorJackpot is read with no
        /// null check, so it must be set before this runs.
        /// </summary>
        public PlayerContributedJackpotToolbarViewModel(Game game)
            : base(game) 
        {
            Game = game ?? throw new ArgumentNullException(nameof(game));
            // Must run before SetPCJackpotUIState, because it sets the opt-in and bottom-text
            // flags that SetPCJackpotUIState reads.
            SetPlayerContributionJackpotMode();

            // When there are no pots, no amount is formatted and SetPCJackpotUIState does not run,
            // so all four bottom-text flags stay false.
            if (game.MiriLorJackpot.PotsList.Any())
            {
                // The first pot is shown right away. For a multi-level jackpot,
                // ScheduleJackpotAmountUpdates replaces it at once with the lowest positive pot.
                FormatJackpotNameAndAmount(game.MiriLorJackpot.PotsList.First());

                if (game.MiriLorJackpot.IsMultiLevel())
                {
                    IsProgressBarVisible = true;
                    ScheduleJackpotAmountUpdates(game.MiriLorJackpot.PotsList);
                    // Assigned to the field, so no property-changed notification is raised for
                    // IsMiriLorMultiLevelJackpotEnabled.
                    _isMiriLorMultiLevelJackpotEnabled = true;
                }
                SetPCJackpotUIState();
            }
            // Only this constructor's game is subscribed. Reassigning Game later does not change
            // the subscription.
            Game.RefreshMiriLorJackpotGameModel += OnGameModelRefresh;
        }

        /// <summary>
        /// Only single-level jackpots are reformatted here, because the timer updates the amounts
        /// for multi-level ones. If the jackpot has become null, nothing changes.
        /// </summary>
        private void OnGameModelRefresh(object sender, GameSelectedEventArgs eventArgs)
        {
            if (Game.MiriLorJackpot == null)
                return;

            ShowJackpotTitle = Game.MiriLorJackpot.IsMultiLevel();

            if (!Game.MiriLorJackpot.IsMultiLevel())
            {
                var jackpotPot = Game.MiriLorJackpot.PotsList.FirstOrDefault();

                if (jackpotPot != null)
                {
                    FormatJackpotNameAndAmount(jackpotPot);
                }

            }
        }

        private void ScheduleJackpotAmountUpdates(IEnumerable<Pot> pots)
        {
            // Drops pots whose amount is zero or less and sorts the rest in ascending order.
            // Amounts of 500, 0 and 20 become 20 and then 500.
            var validPots = pots
                .Where(item => item.Amount > 0)
                .OrderBy(pot => pot.Amount)
                .ToList();
            
            _jackpotAmountsIterator = new LoopIterator<Pot>(validPots);
            // Shows the first pot at once instead of waiting for the first tick. This call runs on
            // the calling thread, not through the main-thread post.
            OnTimedEvent(null, null);

            // System.Timers.Timer raises Elapsed on a thread-pool thread, so OnTimedEvent is
            // posted to the UI thread before the property setters run.
            _timer = new Timer(3000);
            _timer.Elapsed += (s, e) => MainThread.BeginInvokeOnMainThread(() => OnTimedEvent(s, e));
            _timer.AutoReset = true;
            // Setting Enabled to true already starts the timer. The Start call after it does not
            // start it a second time.
            _timer.Enabled = true;
            _timer.Start();
        }

        public override void OnAppearing()
        {
            base.OnAppearing();
            // Starts the rotation again after OnDiappearing stopped it. For single-level jackpots
            // there is no timer and this does nothing.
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
        /// Sets the font size and title padding from the title and must-hit-by state. Examples: a
        /// multi-level pot with a MustDropBy of 1,200,000 gets font 9 and no padding; a multi-level
        /// pot without MustDropBy gets font 10 and a top padding of 8; a single-level pot without
        /// MustDropBy gets font 16 and a top padding of 4.
        /// </summary>
        private void FormatJackpotNameAndAmount(Pot pot)
        {
            MustHitByEnabled = pot.MustDropBy != null;
            ShowJackpotTitle = Game.MiriLorJackpot.IsMultiLevel();
            // A pot named "Mega" gives "MEGA JACKPOT " after upper-casing and adding a space. A
            // null or empty name gives "JACKPOT ".
            var jackpotLabel = !string.IsNullOrEmpty(pot.Name) ? pot.Name + " JACKPOT" : "JACKPOT";

            JackpotName = jackpotLabel.ToUpper() + " ";
            JackpotFontSize = ShowJackpotTitle ? 10 : 16;

			// Reads back the MustHitByEnabled value set at the start of this method.
			if (MustHitByEnabled)
            {

                // Amounts of one million or more get the smaller font 9, so the longer formatted
                // number fits next to the must-hit-by value.
                if (pot.Amount >= 1000000)
                {
                    JackpotFontSize = 9;
                }
                else
                {
                    JackpotFontSize = 10;
                }

                TitlePadding = new Thickness(0, 0, 0, 0);
            }
            else if (ShowJackpotTitle && !MustHitByEnabled)
            {
                TitlePadding = new Thickness(0, 8, 0, 0);
            }
            else
            {
                TitlePadding = new Thickness(0, 4, 0, 0);
            }
            JackpotAmount = CurrencyFormatter.FormatFullNumber(pot.Amount, Game.CurrencyCode);
            // The cast runs only when MustDropBy is non-null. Otherwise the text is an empty
            // string.
            MustHitByText = MustHitByEnabled ? CurrencyFormatter.FormatFullNumber((decimal)pot.MustDropBy, Game.CurrencyCode) : "";
        }

        private void OnTimedEvent(object source, ElapsedEventArgs e)
        {
            // Each tick moves on by one pot, so the name, amount and must-hit-by value are all
            // reformatted together.
            var currentJackpotPot = _jackpotAmountsIterator.NextElement();
            FormatJackpotNameAndAmount(currentJackpotPot);
        }

        /// <summary>
        /// The getter creates a new Command each time the property is read.
        /// </summary>
        public ICommand JackpotButtonClickedCommand =>
            new Command<string>(url =>
            {
                // Multi-level jackpots hide the whole jackpot view. Single-level ones hide only
                // the bottom text, and the flags are recomputed below.
                if(IsMiriLorMultiLevelJackpotEnabled)
                {
                    ShouldShowDKPCJackpot = false;
                }
                else
                {
                    PCJackpotShouldShowBottomText = false;
                }
                BackgroundColor = Color.Black;
                ShouldShowCloseAndDepost = false;
                // With the bottom text hidden, an opted-in player ends up with
                // PCJackpotOptedInNoBottomText as the only flag set.
                SetPCJackpotUIState();

                JackpotButtonTapped?.Invoke(this, new GameSelectedEventArgs(Game));
            });

        /// <summary>
        /// Reverses what JackpotButtonClickedCommand changed, and reads the opt-in state again from
        /// the game passed in, which replaces Game.
        /// </summary>
        public void TCCloseButtonTap(Game game)
		{
            Game = game ?? throw new ArgumentNullException(nameof(game));
            if (IsMiriLorMultiLevelJackpotEnabled)
            {
                ShouldShowDKPCJackpot = true;
            }
            else
            {
                PCJackpotShouldShowBottomText = true;
            }
            ShouldShowCloseAndDepost = true;
            BackgroundColor = Color.Transparent;
            // Must come before SetPCJackpotUIState, because it resets the bottom-text and opt-in
            // flags that SetPCJackpotUIState reads.
            SetPlayerContributionJackpotMode();
            SetPCJackpotUIState();
        }

        /// <summary>
        /// Sets the bottom text to shown and copies the opt-in status from the game.
        /// Game.MiriLorJackpot is read with no null check.
        /// </summary>
        private void SetPlayerContributionJackpotMode()
        {
            PCJackpotShouldShowBottomText = true;

            //set ui based on user status in the json
            if (Game.MiriLorJackpot.UserOptIn == UserOptInStatus.OptedIn)
            {
                PCJackpotOptedIn = true;
            }
            else
            {
                PCJackpotOptedIn = false;
            }
        }

        /// <summary>
        /// First clears all four flags, then sets exactly one of them from the opt-in and
        /// bottom-text states. For example, an opted-out player with bottom text shown gets
        /// PCJackpotOptedOutBottomText.
        /// </summary>
        private void SetPCJackpotUIState()
        {
            PCJackpotOptedInBottomText = false;
            PCJackpotOptedInNoBottomText = false;
            PCJackpotOptedOutBottomText = false;
            PCJackpotOptedOutNoBottomText = false;

            if (PCJackpotOptedIn)
            {
                if (PCJackpotShouldShowBottomText)
                {
                    PCJackpotOptedInBottomText = true;
                }
                else
                {
                    PCJackpotOptedInNoBottomText = true;
                }

                // When there is no contribution value, the contribution texts keep their earlier
                // values.
                if(Game?.MiriLorJackpot?.ContributionValue != null)
                {
                    PlayerContributionAmountText = "AMOUNT WAGERED: ";
                    PlayerContributionAmount = CurrencyFormatter.FormatFullNumber((decimal)Game?.MiriLorJackpot?.ContributionValue, Game?.CurrencyCode);
				}
                JackpotAmountLabelColor = ArenaColors.Get(ColorName.Blue, 700);
            }
            else
            {
                if (PCJackpotShouldShowBottomText)
                {
                    PCJackpotOptedOutBottomText = true;
                }
                else
                {
                    PCJackpotOptedOutNoBottomText = true;
                }
                PlayerContributionAmountText = "";
                // An opted-out player sees "OPT IN" in grey instead of a wagered amount.
                PlayerContributionAmount = "OPT IN";
                JackpotAmountLabelColor = ArenaColors.Get(ColorName.Gray, 400);
            }
            
        }
        /// <summary>
        /// A PlayerJackpotEvent is accepted for any game, while a MiriLorJackpotGameEventArgs is
        /// accepted only when its GameId equals this game's Guid. JackpotDebitEvent is forwarded
        /// only if the event is also a JackpotDebitEventArgs.
        /// </summary>
        public void Notify(PusherNotifiableEvent e)
        {
            // While the game has no jackpot, every event is ignored.
            if (Game.MiriLorJackpot != null && (e is PlayerJackpotEvent || (e is MiriLorJackpotGameEventArgs && ((MiriLorJackpotGameEventArgs)e).GameId.Equals(Game.Guid))))
            {
                //only handle MiriLorJackpotGameEventArgs for this game, PlayerJackpotEvent always for pc games
                var jackpotDebitEvent = e as JackpotDebitEventArgs;
                if (jackpotDebitEvent != null)
                {
                    JackpotDebitEvent?.Invoke(this, jackpotDebitEvent);
                }
            }
        }
    }
}
