/*
 * Presents one casino Game as a bindable tile, turning its jackpot, free credit and attribute data
 * into display properties and turning taps into events that carry analytics properties. The
 * constructor derives the starting state and subscribes to the Game's two refresh events, which
 * rerun the jackpot and free credit logic; Dispose removes those handlers and any subscription to
 * the shared jackpot timer. All jackpot text is written through SetJackpotAmount. A single pot or
 * a provider jackpot sets it directly, while the pots of a multi-level jackpot are sorted into an
 * iterator that a static timer shared by all instances steps through on ticks MiriLorJackpotHelper
 * allows. Play, demo and cell taps disable the buttons, and a per-tap timer re-enables them once
 * more than three seconds have passed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Timers;
using System.Windows.Input;
using ALVITIA.Casino.Collections;
using ALVITIA.Casino.Models;
using ALVITIA.Casino.Models.Games;
using ALVITIA.Casino.Utilities;
using ALVITIA.Casino.ViewModels.EventArgs;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Utilities.Features;
using Microsoft.AppCenter.Analytics;
using Xamarin.Essentials;
using Xamarin.Forms;
using Attribute = ALVITIA.Casino.Models.Games.Attribute;

namespace ALVITIA.Casino.ViewModels.BaseViewModels
{
    public class GameViewModel : BaseViewModel, IPlayable
    {
        /// <summary>
        /// Raised by HandlePlayGame, ShowGameInfo and OnGameCellAreaTapped. The args carry the
        /// Game, a name of the form "&lt;tracking name&gt; - &lt;context&gt;" and the properties
        /// from BuildGameEventTrackingProperties plus a "target" key. PlayButtonTapped comes from
        /// both the play button and a tap on the cell area.
        /// </summary>
        public event EventHandler<GameSelectedEventArgs> DemoButtonTapped;
        public event EventHandler<GameSelectedEventArgs> PlayButtonTapped;
        public event EventHandler<GameSelectedEventArgs> GameInfoIconTapped;

        /// <summary>
        /// Static, so every instance shares one timer with a 3000 ms interval. Each instance that
        /// is rotating multi-pot amounts adds OnTimedEvent to its Elapsed event, so a single tick
        /// advances every subscribed tile.
        /// </summary>
        private static readonly SelfManagedTimer JackpotAmountUpdateTimer = new SelfManagedTimer(_buttonReenableInterval);

        /// <summary>
        /// Time of the last disable, which IsButtonEnabled checks before it accepts a re-enable. It
        /// stays at DateTime.MinValue until the first disable, so the elapsed time is then huge and
        /// an enable is always accepted.
        /// </summary>
        private DateTime _buttonLastTimeDisabled;
        /// <summary>
        /// Created by ScheduleJackpotAmountUpdates over the positive pots, sorted by ascending
        /// amount. OnTimedEvent takes the next pot from it on each allowed tick, and
        /// UpdateJackpotAmount edits or re-sorts its List.
        /// </summary>
        private LoopIterator<MiriLorJackpot.Pot> _jackpotAmountsIterator;
        /// <summary>
        /// Maps pot id to pot and is rebuilt from the iterator list after every reorder.
        /// UpdateMiriLorJackpotAmounts uses it to skip pots whose amount has not changed.
        /// </summary>
        private Dictionary<string, MiriLorJackpot.Pot> _jackpotPotsMap = new Dictionary<string, MiriLorJackpot.Pot>();
        /// <summary>
        /// True while OnTimedEvent is attached to the shared timer. It decides whether
        /// UpdateJackpotAmount edits the running iterator or starts a new one, and it lets Dispose
        /// detach exactly once.
        /// </summary>
        private bool _subscribedToJackpotAmountUpdateTimerTicks;

        private string _freeCreditBalance;
        private string _freeCreditExpiration;
        private string _freeCreditLabel;
        private string _flippedText;
        private bool _doFlippedTextAnimation;
        private bool _isProgressBarVisible;
        private double _progressBarValue;
        private string _textForMustHitByInfo;
        private bool _isButtonEnabled;
        private bool _isLoaded;
        private bool _hasFreeCredits;
        private bool _hasJackpot;
        private string _jackpotLabel;
        private string _jackpotAmount;
        /// <summary>
        /// Re-enable delay in milliseconds. It serves as the per-tap timer interval, as the
        /// threshold in IsButtonEnabled, and as the shared jackpot timer interval.
        /// </summary>
        private const int _buttonReenableInterval = 3000;

        private readonly string _type;
        private readonly string _provider;
        private readonly string _gameTitle;
        private Color _iconBorder;
        /// <summary>
        /// Resolved from DependencyService in the constructor and may be null, in which case
        /// FreeCreditBubbleWidth reports 0.
        /// </summary>
        private ITextMeter _textMeter; 

        private bool _showOnlyRestrictedFreeCreditsAmount;
        private bool _isMustHitByJackpotIconVisible;
        private bool _shouldShowJackpots;

        /// <summary>
        /// Specifies the where the game was clicked from
        /// Requirement to be set from each page using it to help with analytics data sent to app center
        /// </summary>
        protected readonly string _eventTrackingName;
        /// <summary>
        /// Specifies any additional key/value pairs to be sent
        /// Requirement to be set from each page using it to help with analytics data sent to app center
        /// </summary>
        protected Dictionary<string, object> _eventTrackingProperties;
        /// <summary>
        /// Specifies the order the game appears on the page
        /// Requirement to be set from each page using it to help with analytics data sent to app center
        /// </summary>
        protected int _gameOrderTrackingNumber;

        public ICommand PlayDemoGameCommand { get; protected set; }
        public ICommand PlayCashGameCommand { get; protected set; }
        public ICommand GameInfoIconTappedCommand { get; protected set; }
        public ICommand GameCellAreaCommand { get; protected set; }

        public Game Game { get; }

        /// <summary>
        /// Returns value to be used for appium UI testing which combines the provider, game type, and game title
        /// i.e. OpsPure-Video Poker-Double Up Draw Poker
        /// To be used as prefix for the ImageAutomationId, TitleAutomationId, AttributesAutomationId, DemoButtonAutomationId,
        /// PlayButtonAutomationId, and IconAutomationId
        /// </summary>
        protected string GameAutomationId => $"{_provider}-{_type}-{_gameTitle}";

        /// <summary>
        /// Returns value combining the GameAutomationId with "-image"
        /// i.e. OpsPure-Video Poker-Double Up Draw Poker-image
        /// </summary>
        public string ImageAutomationId => $"{GameAutomationId}-image";


        /// <summary>
        /// Returns value combining the GameAutomationId with "-title"
        /// i.e. OpsPure-Video Poker-Double Up Draw Poker-title
        /// </summary>
        public string TitleAutomationId => $"{GameAutomationId}-title";


        /// <summary>
        /// Returns value combining the GameAutomationId with "-attributes"
        /// i.e. OpsPure-Video Poker-Double Up Draw Poker-attributes
        /// </summary>
        public string AttributesAutomationId => $"{GameAutomationId}-attributes";


        /// <summary>
        /// Returns value combining the GameAutomationId with "-demo-button"
        /// i.e. OpsPure-Video Poker-Double Up Draw Poker-demo-button
        /// </summary>
        public string DemoButtonAutomationId => $"{GameAutomationId}-demo-button";


        /// <summary>
        /// Returns value combining the GameAutomationId with "-play-button"
        /// i.e. OpsPure-Video Poker-Double Up Draw Poker-play-button
        /// </summary>
        public string PlayButtonAutomationId => $"{GameAutomationId}-play-button";


        /// <summary>
        /// Returns value combining the GameAutomationId with "-info-button"
        /// i.e. OpsPure-Video Poker-Double Up Draw Poker-info-button
        /// </summary>
        public string InfoButtonAutomationId => $"{GameAutomationId}-info-button";

        /// <summary>
        /// Width for the free credit bubble: the measured width of FreeCreditBalance plus 8, or 0
        /// when no ITextMeter was resolved. It is computed on every read rather than stored.
        /// </summary>
        public double FreeCreditBubbleWidth
        {
            get
            {
                if (_textMeter == null)
                {
                    return 0;
                }
                return _textMeter.MeasureText(FreeCreditBalance, 88, 8).Width + 8;
            }
        }

        public string JackpotLabel
        {
            get { return _jackpotLabel; }
            set { SetProperty(ref _jackpotLabel, value); }
        }

        public string JackpotAmount
        {
            get { return _jackpotAmount; }
            set { SetProperty(ref _jackpotAmount, value); }
        }

        /// <summary>
        /// The busy state also drives the buttons. True disables them and starts the re-enable
        /// timer. False asks for a re-enable, which IsButtonEnabled ignores until more than 3000 ms
        /// have passed since the last disable.
        /// </summary>
        public override bool IsBusy
        {
            get => base.IsBusy;
            set
            {
                base.IsBusy = value;
                IsButtonEnabled = !value;
            }
        }

        public bool IsGameDemoable { get; }

        /// <summary>
        /// Disabling records the time and starts a timer that fires every 3000 ms. The timer
        /// re-enables the button only once more than 3000 ms have passed since the latest disable,
        /// then disposes itself; an earlier tick, or a fresh disable in between, leaves it to retry
        /// on a later tick. An outside enable inside that window is dropped. Example: disabled at 0
        /// ms, an enable at 1000 ms is ignored and the timer enables the button after 3000 ms.
        /// </summary>
        public bool IsButtonEnabled
        {
            get { return _isButtonEnabled; }
            set
            {
                if (_isButtonEnabled != value)
                {
                    if (!value)
                    {
                        SetProperty(ref _isButtonEnabled, value);
                        _buttonLastTimeDisabled = DateTime.Now;
                        var buttonDisableTimer = new Timer
                        {
                            Interval = _buttonReenableInterval
                        };
                        // System.Timers.Timer raises Elapsed on a thread pool thread, so the
                        // re-enable and its property change notification happen off the UI thread.
                        buttonDisableTimer.Elapsed += (s, o) =>
                        {
                            if (GetTimeSpanInMillisecondsSincePreviousButtonDisabled() > _buttonReenableInterval)
                            {
                                IsButtonEnabled = true;
                                buttonDisableTimer.Dispose();
                            }
                        };
                        buttonDisableTimer.Enabled = true;

                    }
                    // Button reenable used here
                    else if (GetTimeSpanInMillisecondsSincePreviousButtonDisabled() > _buttonReenableInterval)
                    {
                        SetProperty(ref _isButtonEnabled, value);
                    }
                }
            }
        }

        public bool IsLoaded
        {
            get { return _isLoaded; }
            set
            {
                SetProperty(ref _isLoaded, value);
            }
        }

        public bool HasFreeCredits
        {
            get { return _hasFreeCredits; }
            set
            {
                SetProperty(ref _hasFreeCredits, value);
                OnPropertyChanged(nameof(ShouldShowFreeCredits));
            }
        }

        /// <summary>
        /// Free credits are hidden whenever a jackpot is shown. HasFreeCredits and HasJackpot both
        /// raise a change for this property so that bindings refresh.
        /// </summary>
        public bool ShouldShowFreeCredits => !HasJackpot && HasFreeCredits;

        public string FreeCreditBalance
        {
            get { return _freeCreditBalance; }
            set { SetProperty(ref _freeCreditBalance, value); }
        }

        public string FreeCreditExpiration
        {
            get { return _freeCreditExpiration; }
            set { SetProperty(ref _freeCreditExpiration, value); }
        }

        public string FreeCreditLabel
        {
            get { return _freeCreditLabel; }
            set { SetProperty(ref _freeCreditLabel, value); }
        }

        public bool HasJackpot
        {
            // Reads false whenever the constructor was told not to show jackpots, whatever was
            // last set, so every HasJackpot check in this class respects that flag.
            get { return _hasJackpot && _shouldShowJackpots; }
            set
            {
                SetProperty(ref _hasJackpot, value);
                // Jackpot games get the F6B700 border colour and all others a transparent one.
                IconBorder = value ? Color.FromHex("F6B700") : Color.Transparent;
                OnPropertyChanged(nameof(ShouldShowFreeCredits));
            }
        }

        public bool IsMustHitByJackpotIconVisible
        {
            get { return _isMustHitByJackpotIconVisible; }
            set { SetProperty(ref _isMustHitByJackpotIconVisible, value); }
        }

        public string FlippedText
        {
            get { return _flippedText; }
            set { SetProperty(ref _flippedText, value); }
        }

        public bool DoFlippedTextAnimation
        {
            get { return _doFlippedTextAnimation; }
            set { SetProperty(ref _doFlippedTextAnimation, value); }
        }

        public bool IsProgressBarVisible
        {
            get { return _isProgressBarVisible; }
            set
            {
                // Setting this to false always hides the bar; setting true is ignored while the
                // jackpot UX perf feature is on.
                if (!value || !FeatureManager.IsCasinoJackpotUxPerfUpdatesEnabled())
                {
                    SetProperty(ref _isProgressBarVisible, value);
                }
            }
        }

        public double ProgressBarValue
        {
            get { return _progressBarValue; }
            set { SetProperty(ref _progressBarValue, value); }
        }

        public string TextForMustHitByInfo
        {
            get { return _textForMustHitByInfo; }
            set { SetProperty(ref _textForMustHitByInfo, value); }
        }

        /// <summary>
        /// Games launched with LaunchBehavior.Direct count as live dealer games.
        /// </summary>
        public bool IsLiveDealer => Game.LaunchBehavior == LaunchBehavior.Direct;

        public Color IconBorder
        {
            get { return _iconBorder; }
            set
            {
                SetProperty(ref _iconBorder, value);
            }
        }
        public ImageSource ImageSource { get; set; }

        public SmartObservableCollection<string> Attributes { get; }
        
        /// <summary>
        /// Throws ArgumentNullException for a null game, or for a tracking name that is null, empty
        /// or whitespace. The default gameOrderTracking of -1 keeps "rank" out of the tracking
        /// properties, and shouldShowJackpots set to false makes HasJackpot always read false.
        /// </summary>
        public GameViewModel(Game game, string eventTrackingName, int gameOrderTracking = -1, Dictionary<string, object> eventTrackingProperties = null, bool showOnlyRestrictedFreeCreditsAmount = false, bool shouldShowJackpots = true)
        {
            Game = game ?? throw new ArgumentNullException(nameof(game));
            _eventTrackingName = !string.IsNullOrWhiteSpace(eventTrackingName) ? eventTrackingName : throw new ArgumentNullException(nameof(eventTrackingName));
            _gameOrderTrackingNumber = gameOrderTracking;
            _eventTrackingProperties = eventTrackingProperties;

            IsLoaded = false;
            PlayDemoGameCommand = new Command(PlayDemoGame);
            PlayCashGameCommand = new Command(PlayCashGame);
            GameInfoIconTappedCommand = new Command(ShowGameInfo);
            // Runs while _buttonLastTimeDisabled is still default(DateTime), whose elapsed time
            // far exceeds 3000 ms, so the enable is accepted.
            IsButtonEnabled = true;
            IsGameDemoable = game.IsDemoable;
            _type = game.Type;
            ImageSource = game.Image.GetUri(ImageType.Square);
            _provider = game.Provider;
            _gameTitle = game.ProviderGameId;
            _textMeter = DependencyService.Get<ITextMeter>();

            _showOnlyRestrictedFreeCreditsAmount = showOnlyRestrictedFreeCreditsAmount;
            // Must be set before UpdateHasJackpot below, because the HasJackpot getter reads it.
            _shouldShowJackpots = shouldShowJackpots;

            HasFreeCredits = game.HasFreeCredits;
            UpdateHasJackpot();
            UpdateIsMustHitByJackpotIconVisible();
            // The bar starts visible only for a shown jackpot with more than one MiriLor pot; a
            // null jackpot or map makes the comparison false. The setter still drops true while
            // the jackpot UX perf feature is on.
            IsProgressBarVisible = HasJackpot && game.MiriLorJackpot?.PotsMap?.Count > 1;

            var attributes = FormatAttributes(game.Attributes);
            Attributes = new SmartObservableCollection<string>();
            Attributes.Add(attributes);
            GameCellAreaCommand = new Command(OnGameCellAreaTapped);
            _buttonLastTimeDisabled = DateTime.MinValue;

            // The flip animation runs only while the jackpot UX perf feature is off.
            DoFlippedTextAnimation = !FeatureManager.IsCasinoJackpotUxPerfUpdatesEnabled();

            if (HasJackpot)
            {
                // A positive provider jackpot amount takes precedence over MiriLor pot amounts at
                // construction time.
                if (Game.ProviderJackpot != null && Game.ProviderJackpot.Amount > 0)
                {
                    SetJackpotAmount(Game.ProviderJackpot.Amount, null);
                }
                else
                {
                    UpdateMiriLorJackpotAmounts();
                }
            }

            if (HasFreeCredits)
            {
                // The balance is the restricted amount, plus the unrestricted amount when the new
                // game launch credits feature is on and the tile is not limited to restricted
                // credits. A missing part counts as 0. Example: 10 restricted and 5 unrestricted
                // show 15 with the feature on, and 10 otherwise.
                decimal FreeCreditAmount = game.RestrictedFreeCredits?.Amount ?? 0;
                if (FeatureManager.IsCasinoNewGameLaunchFreeCreditsEnabled() && !_showOnlyRestrictedFreeCreditsAmount)
                {
                    FreeCreditAmount += game.UnrestrictedFreeCredits?.Amount ?? 0;
                }

                FreeCreditBalance = CurrencyFormatter.FormatTruncatedNumberMulticurrencyWrapper(FreeCreditAmount, game.CurrencyCode);
                FreeCreditLabel = CurrencyFormatter.FormatFullNumber(FreeCreditAmount, game.CurrencyCode) + " CASINO CREDITS";
                FreeCreditExpiration = $"Expires {game.RestrictedFreeCredits.Expiration.ToString("M/d/yyyy")}";
            }
            // These subscriptions on the Game are removed in Dispose.
            Game.RefreshMiriLorJackpotGameModel += OnGameModelRefresh;
            Game.RefreshFreeCreditGameModel += UpdateRestrictedFreeCreditInfo;
        }

        /// <summary>
        /// Handles the Game's MiriLor refresh event. It recomputes both jackpot flags, then either
        /// clears the jackpot display or pushes the new pot amounts.
        /// </summary>
        private void OnGameModelRefresh(object sender, GameSelectedEventArgs eventArgs)
        {
            UpdateHasJackpot();
            UpdateIsMustHitByJackpotIconVisible();
            // A refresh that drops the MiriLor jackpot clears the jackpot text, amount and
            // progress bar.
            if (Game.MiriLorJackpot == null)
            {
                RemoveMirilorJackpot();
            }
            else
            {
                UpdateMiriLorJackpotAmounts();
            }
        }
        protected void UpdateHasJackpot(bool hasJackpotOverride = true)
        {
            // A provider jackpot alone counts as a jackpot even with a zero amount; a MiriLor
            // jackpot needs to be valid, have pots, and have a first pot above zero. Passing false
            // for the override always clears it.
            HasJackpot = hasJackpotOverride && (Game.ProviderJackpot != null || (Game.MiriLorJackpot?.IsValid == true && Game.MiriLorJackpot.PotsMap.Any() && Game.MiriLorJackpot.PotsList.First().Amount > 0));
        }

        /// <summary>
        /// The must-hit-by icon needs a shown jackpot and a MiriLor jackpot that reports
        /// must-hit-by; a null MiriLor jackpot hides it.
        /// </summary>
        protected void UpdateIsMustHitByJackpotIconVisible()
        {
            IsMustHitByJackpotIconVisible = HasJackpot && (Game.MiriLorJackpot?.IsMustHitByJackpot() == true);
        }

        /// <summary>
        /// Pushes the current MiriLor pot amounts to the display. With no pot list, or an empty
        /// one, nothing changes. Exactly one pot is shown directly, together with its must-drop-by
        /// amount. With several pots, each pot that is missing from _jackpotPotsMap or has a
        /// different amount goes to UpdateJackpotAmount.
        /// </summary>
        protected void UpdateMiriLorJackpotAmounts()
        {
            var potsList = Game.MiriLorJackpot?.PotsList?.ToList();
            if (potsList == null)
            {
                return;
            }
            if (potsList.Count == 1)
            {
                var amount = potsList.FirstOrDefault().Amount;
                var mustDropBy = Game.MiriLorJackpot?.PotsList?.FirstOrDefault()?.MustDropBy;
                SetJackpotAmount(amount, null, mustDropBy);
            }
            else if (potsList.Count > 1)
            {
                // On the first pass the map is empty, so the first pot can start the timed
                // rotation, which fills the map from the positive pots. The remaining pots then
                // match with equal amounts and are skipped. Pots with a zero amount are never in
                // the map, so they reach UpdateJackpotAmount on every refresh.
                foreach (var pot in Game.MiriLorJackpot.PotsList)
                {
                    // Initial or updated pot amounts only
                    if (!_jackpotPotsMap.TryGetValue(pot.PotId, out var item) || item.Amount != pot.Amount)
                    {
                        UpdateJackpotAmount(pot.Amount, pot.PotId);
                    }
                }
            }
        }

        /// <summary>
        /// Builds a new dictionary on each call: "value" holds the game Guid as text and
        /// "isMiriLorJackpot" records whether a MiriLor jackpot exists. "rank" is written through
        /// the indexer only when the order number is above 0, so the default of -1 leaves it out
        /// and a caller-supplied "rank" is overwritten.
        /// </summary>
        protected virtual Dictionary<string, object> BuildGameEventTrackingProperties()
        {
            var eventTrackingProperties = new Dictionary<string, object>
            {
                {"value", Game.Guid.ToString()},
				{"isMiriLorJackpot", Game.MiriLorJackpot != null}
            };
            if (_eventTrackingProperties != null)
            {
                foreach (var prop in _eventTrackingProperties)
                {
                    // Caller properties go in after "value" and "isMiriLorJackpot", and Add
                    // throws if the caller already supplies either key.
                    eventTrackingProperties.Add(prop.Key, prop.Value);
                }
            }
            if (_gameOrderTrackingNumber > 0)
            {
                eventTrackingProperties["rank"] = _gameOrderTrackingNumber;
            }
            return eventTrackingProperties;
        }

        /// <summary>
        /// Turns each attribute into "Name Value" and joins the results two per line with " | ".
        /// Example: attributes A, B and C give the lines "A | B" and "C". An empty sequence gives
        /// an empty list, and null throws ArgumentNullException.
        /// </summary>
        protected virtual IEnumerable<string> FormatAttributes(IEnumerable<Attribute> attributes)
        {
            if (attributes == null)
            {
                throw new ArgumentNullException(nameof(attributes));
            }
            var formattedAttributes = new List<string>();
            if (!attributes.Any())
            {
                return formattedAttributes;
            }
            var attributesList = new List<string>();
            foreach (var attr in attributes)
            {
                attributesList.Add(attr.Name + " " + attr.Value);
            }

            var stringBuilder = new StringBuilder();
            for (int i = 0; i < attributesList.Count; i++)
            {
                // An odd index closes the line that the preceding even index started; a trailing
                // even entry is flushed after the loop.
                if (i % 2 == 1)
                {
                    stringBuilder.Append(" | " + attributesList[i]);
                    formattedAttributes.Add(stringBuilder.ToString());
                    stringBuilder.Clear();
                }
                else
                {
                    stringBuilder.Append(attributesList[i]);
                }
            }
            if (stringBuilder.Length > 0)
            {
                formattedAttributes.Add(stringBuilder.ToString());
            }

            return formattedAttributes;

        }

        /// <summary>
        /// Handles the Game's free credit refresh event. Unlike the constructor, it sets
        /// HasFreeCredits from the restricted credits alone, requiring them to be non-null with an
        /// amount above 0. When there are none it clears all three texts.
        /// </summary>
        private void UpdateRestrictedFreeCreditInfo(object sender, GameSelectedEventArgs eventArgs)
        {
            HasFreeCredits = Game.RestrictedFreeCredits != null && Game.RestrictedFreeCredits.Amount > 0;
            if (HasFreeCredits)
            {
                decimal FreeCreditAmount = Game.RestrictedFreeCredits?.Amount ?? 0;
                if (FeatureManager.IsCasinoNewGameLaunchFreeCreditsEnabled() && !_showOnlyRestrictedFreeCreditsAmount)
                {
                    FreeCreditAmount += Game.UnrestrictedFreeCredits?.Amount ?? 0;
                }
                FreeCreditBalance = CurrencyFormatter.FormatTruncatedNumberMulticurrencyWrapper(FreeCreditAmount, Game.CurrencyCode);
                FreeCreditLabel = CurrencyFormatter.FormatFullNumber(FreeCreditAmount, Game.CurrencyCode) + " CASINO CREDITS";
                FreeCreditExpiration = $"Expires {Game.RestrictedFreeCredits.Expiration.ToString("M/d/yyyy")}";
            }
            else
            {
                FreeCreditBalance = null;
                FreeCreditLabel = null;
                FreeCreditExpiration = null;
            }
        }

        /// <summary>
        /// Clears the jackpot amount, label and flip text and hides the progress bar. It leaves
        /// HasJackpot and TextForMustHitByInfo unchanged.
        /// </summary>
        protected void RemoveMirilorJackpot()
        {
            IsProgressBarVisible = false;
            JackpotAmount = null;
            JackpotLabel = null;
            FlippedText = null;
        }

        /// <summary>
        /// All jackpot display writes go through here. UpdateHasJackpot(amount &gt; 0) means an
        /// amount of 0 or less clears HasJackpot, even for a provider jackpot, and the display is
        /// cleared with it. Otherwise the amount text prefers the provider's DefaultDisplayValue,
        /// while the flip text always uses the formatted amount. Example: a null name with amount
        /// 1500 gives "JACKPOT: " followed by the formatted 1500.
        /// </summary>
        protected void SetJackpotAmount(decimal amount, string name, decimal? mustDropBy = null)
        {
            UpdateHasJackpot(amount > 0);
            UpdateIsMustHitByJackpotIconVisible();

            if (HasJackpot)
            {
                var formattedAmount = CurrencyFormatter.FormatFullNumber(amount, Game.CurrencyCode);
                var amountValue = Game.ProviderJackpot?.DefaultDisplayValue ?? formattedAmount;
                JackpotAmount = amountValue;
                var label = !string.IsNullOrEmpty(name) ? name : "JACKPOT";
                // The bar shows only for a multi-level MiriLor jackpot, and the setter's perf
                // feature gate still applies.
                IsProgressBarVisible = Game.MiriLorJackpot?.IsMultiLevel() == true;
                FlippedText = label.ToUpper() + ": " + CurrencyFormatter.FormatFullNumber(amount, Game.CurrencyCode);
                // A null mustDropBy sets the text to empty; otherwise it reads "MUST HIT BY"
                // followed by the formatted amount.
                TextForMustHitByInfo = mustDropBy == null? "" : "MUST HIT BY " + CurrencyFormatter.FormatFullNumber(mustDropBy.Value, Game.CurrencyCode, false, "N0");
            }
            else
            {
                RemoveMirilorJackpot();
            }
        }

        /// <summary>
        /// Handles one changed pot. For a multi-level jackpot, the first call starts the timed
        /// rotation and later calls edit the running list. A jackpot that is not multi-level shows
        /// the amount directly, using the first pot's must-drop-by value.
        /// </summary>
        protected void UpdateJackpotAmount(decimal amount, string potId)
        {
            if (Game.MiriLorJackpot.IsMultiLevel())
            {
                var pots = Game.MiriLorJackpot?.PotsList;
                if (_subscribedToJackpotAmountUpdateTimerTicks)
                {
                    // An empty pot list or a missing iterator leaves the rotation unchanged.
                    if (pots.Any() && _jackpotAmountsIterator != null)
                    {
                        bool gotPot = false;
                        bool isAscending = true;
                        var previousPot = 0m;
                        // Walks the list in its current order, updates the matching pot in place
                        // and stops there. isAscending covers only the pots visited up to the
                        // match and compares their amounts from before this update.
                        foreach (var pot in _jackpotAmountsIterator.List)
                        {
                            if (pot.Amount < previousPot)
                            {
                                isAscending = false;
                            }

                            previousPot = pot.Amount;
                            if (pot.PotId.Equals(potId))
                            {
                                pot.Amount = amount;
                                gotPot = true;
                                break;
                            }
                        }

                        // A pot id not yet in the rotation, such as one left out earlier for a
                        // zero amount, is added with its name from the game's pot, and the list is
                        // re-sorted. Example: [5, 40] plus a new pot of 20 becomes [5, 20, 40].
                        if (!gotPot)
                        {
                            var matchingPot = pots.FirstOrDefault(p => p.PotId.Equals(potId));
                            if (matchingPot != null)
                            {
                                _jackpotAmountsIterator.List.Add(new MiriLorJackpot.Pot
                                {
                                    Amount = amount,
                                    PotId = potId,
                                    Name = matchingPot.Name
                                });
                                var orderedList = _jackpotAmountsIterator.List.OrderBy(p => p.Amount)
                                    .ToList();
                                _jackpotAmountsIterator.List = orderedList;
                                _jackpotPotsMap = _jackpotAmountsIterator.List.ToDictionary(pot => pot.PotId, pot => pot);
                            }
                        }
                        else if (!isAscending)
                        {
                            // Re-sorts by ascending amount and rebuilds the map from the new list.
                            _jackpotAmountsIterator.List = _jackpotAmountsIterator.List.OrderBy(p => p.Amount).ToList();
                            _jackpotPotsMap = _jackpotAmountsIterator.List.ToDictionary(pot => pot.PotId, pot => pot);
                        }
                    }
                }
                else
                {
                    // Not rotating yet, so start from all current pots rather than just the one
                    // that changed.
                    ScheduleJackpotAmountUpdates(pots);
                }
            }
            else
            {
                decimal jpAmount = amount;
                decimal? mustDropBy = Game.MiriLorJackpot?.PotsList?.FirstOrDefault()?.MustDropBy;
                SetJackpotAmount(jpAmount, null, mustDropBy);
            }
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            // The Game event and shared jackpot timer subscriptions are undone here; the per-tap
            // button timers dispose themselves once they re-enable the buttons.
            if (disposing)
            {
                Game.RefreshMiriLorJackpotGameModel -= OnGameModelRefresh;
                Game.RefreshFreeCreditGameModel -= UpdateRestrictedFreeCreditInfo;
            }
            if (disposing && _subscribedToJackpotAmountUpdateTimerTicks)
            {
                JackpotAmountUpdateTimer.Elapsed -= OnTimedEvent;
                _subscribedToJackpotAmountUpdateTimerTicks = false;
            }
        }

        /// <summary>
        /// Keeps only pots with positive amounts, sorted ascending. If none are left, there is no
        /// iterator and no timer subscription, so a later UpdateJackpotAmount call tries again.
        /// Otherwise a direct OnTimedEvent call shows a pot at once, before the handler is attached
        /// to the shared timer for later ticks.
        /// </summary>
        private void ScheduleJackpotAmountUpdates(IEnumerable<MiriLorJackpot.Pot> pots)
        {
            var validPots = pots.Where((MiriLorJackpot.Pot item) => item.Amount > 0);
            var orderedList = validPots.OrderBy(pot => pot.Amount).ToList();
            if (!orderedList.Any())
            {
                return;
            }
            _jackpotAmountsIterator = new LoopIterator<MiriLorJackpot.Pot>(orderedList);
            // ToDictionary throws ArgumentException if two pots share a PotId.
            _jackpotPotsMap = _jackpotAmountsIterator.List.ToDictionary(pot => pot.PotId, pot => pot);
            OnTimedEvent(null, null);
            JackpotAmountUpdateTimer.Elapsed += OnTimedEvent;
            _subscribedToJackpotAmountUpdateTimerTicks = true;
        }

        private void OnTimedEvent(object source, ElapsedEventArgs e)
        {
            // A null source marks the direct call from ScheduleJackpotAmountUpdates; timer ticks
            // are shown only when MiriLorJackpotHelper allows an update for this game.
            if (source == null || MiriLorJackpotHelper.IsPotUiUpdateAllowed(Game.Guid))
            {
                var pot = _jackpotAmountsIterator.NextElement();
                SetJackpotAmount(pot.Amount, pot.Name, pot.MustDropBy);
                // The progress bar refill runs only while the jackpot UX perf feature is off.
                if (!FeatureManager.IsCasinoJackpotUxPerfUpdatesEnabled())
                {
                    RunProgressBarAnimation();
                }
            }
        }

        /// <summary>
        /// Resets the bar to 0 and adds 0.01 per tick at roughly 60 ticks per second, so it reaches
        /// 1 in about 100 ticks, or about 1.7 seconds, well inside the 3000 ms rotation interval.
        /// Returning false from the callback stops Device.StartTimer.
        /// </summary>
        private void RunProgressBarAnimation()
        {
            ProgressBarValue = 0;
            double step = 0.01;
            Device.StartTimer(TimeSpan.FromMilliseconds(16.666666f), () =>
            {
                if (ProgressBarValue < 1)
                {
                    ProgressBarValue += step;
                    return true;
                }
                return false;
            });
        }

        private void PlayDemoGame()
        {
            HandlePlayGame(false);
        }

        private void PlayCashGame()
        {
            HandlePlayGame(true);
        }

        private void ShowGameInfo()
        {
            // Raises GameInfoIconTapped with target "GameInfoIcon". Unlike play and demo, it does
            // not disable the buttons.
            GameInfoIconTapped?.Invoke(this, BuildGameSelectedEventTrackingEventArg($"GameInfoIcon", "game info icon tapped"));
        }

        /// <summary>
        /// Disables the buttons first, which starts the 3000 ms re-enable timer, then raises
        /// PlayButtonTapped with target "Play" or DemoButtonTapped with target "Demo". Unlike the
        /// cell area tap, it does not check IsLoaded or IsButtonEnabled before raising.
        /// </summary>
        private void HandlePlayGame(bool isPlay)
        {
            IsButtonEnabled = false;

            var gameSelectedEvent = BuildGameSelectedEventTrackingEventArg(isPlay ? "Play" : "Demo", $"{(isPlay ? "play" : "demo")} button tapped");
            if (isPlay)
            {
                PlayButtonTapped?.Invoke(this, gameSelectedEvent);
            }
            else
            {
                DemoButtonTapped?.Invoke(this, gameSelectedEvent);
            }
        }

        /// <summary>
        /// Adds "target" with Add, so this throws if the caller's properties already contain
        /// "target". The event name joins the tracking name and the context; for example, a
        /// tracking name of Lobby gives "Lobby - play button tapped".
        /// </summary>
        private GameSelectedEventArgs BuildGameSelectedEventTrackingEventArg(string target, string context)
        {
            var eventProperties = BuildGameEventTrackingProperties();
            eventProperties.Add("target", target);
            return new GameSelectedEventArgs(Game, $"{_eventTrackingName} - {context}", eventProperties);
        }

        /// <summary>
        /// Cell area taps are ignored until IsLoaded is set, and also while the buttons are
        /// disabled. An accepted tap disables them and raises PlayButtonTapped with target
        /// "PlayV2".
        /// </summary>
        private void OnGameCellAreaTapped()
        {
            if (IsLoaded && IsButtonEnabled)
            {
                IsButtonEnabled = false;
                PlayButtonTapped?.Invoke(this, BuildGameSelectedEventTrackingEventArg("PlayV2", "game cell area tapped"));
            }
        }

        private double GetTimeSpanInMillisecondsSincePreviousButtonDisabled()
        {
            // Measured in local time with DateTime.Now; at DateTime.MinValue the result is far
            // above 3000.
            return DateTime.Now.Subtract(_buttonLastTimeDisabled).TotalMilliseconds;
        }
    }
}
