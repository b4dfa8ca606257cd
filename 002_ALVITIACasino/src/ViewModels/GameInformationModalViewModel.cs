/*
 * Backs a modal that shows one game's details and offers demo, play, cash, free-credit and jackpot
 * opt-in or opt-out actions. The constructor reads the game's jackpot data once to fill the
 * read-only jackpot text and flags, then calls PlayerContributionJackpotUIUpdate to decide which
 * play and opt buttons are visible. That update can be called again with a refreshed game, and it
 * re-enables the shared IsButtonEnabled state. Every tap goes through HandleActionOnTap, which may
 * queue an IsButtonEnabled change on the main thread and then raises an event carrying the game, a
 * context string and the caller's extra properties. The opt-in and opt-out taps first send an
 * analytics event, and the Start/StopLoading pairs blank and disable a button until the matching
 * stop call restores it.
 */
using ALVITIA.Casino.DataStores.AppDataStore;
using ALVITIA.Casino.Models;
using ALVITIA.Casino.Models.Games;
using ALVITIA.Casino.Services;
using ALVITIA.Casino.Utilities;
using ALVITIA.Gaming.Networking;
using ALVITIA.Ident.Native.Authentication;
using ALVITIA.Inf.Native.Helpers;
using ALVITIA.Native.Arena;
using ALVITIA.Native.Utilities;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using strings = ALVITIA.Casino.Resources.Strings;
using Attribute = ALVITIA.Casino.Models.Games.Attribute;
using ALVITIA.Casino.ViewModels.BaseViewModels;
using  ALVITIA.Casino.ViewModels.EventArgs;

namespace ALVITIA.Casino.ViewModels
{
    public class GameInformationModalViewModel : BaseViewModel
    {
        /// <summary>
        /// Starts white to match IsButtonEnabled's initial true; the IsButtonEnabled setter keeps
        /// the two in step.
        /// </summary>
        Color _demoButtonColor = Color.White;
        bool _isGameImageLoaded;
        Color _multilevelJPAmountColor;
        bool _optOutButtonLoading;
        /// <summary>
        /// Initial label; OptOutButtonStopLoading puts this same resource text back after loading
        /// blanks it.
        /// </summary>
        string _optOutButtonText = strings.GameInformationModalOptOutButtonText;
        bool _isOptOutButtonEnabled = true;
        bool _optInButtonLoading;
        string _optInButtonText = strings.GameInformationModalOptInButtonText;
        bool _isOptInButtonEnabled = true;
        string _miriLorJackpotAmount;
        string _miriLorJackpotMustHitByAmount;

        string _playerContributedJackpotContributionValueText;
        string _playerCurrentlyOptedInText;
        bool _shouldShowDefaultJackpotData;
        /// <summary>
        /// Demo and plain play show by default; the constructor hides demo for non-demoable games,
        /// and the jackpot update may hide play.
        /// </summary>
        bool _shouldShowDemoButton = true;
        bool _shouldShowPlayButton = true;
        bool _shouldShowPlayWithFreeCreditsButton;
        bool _shouldShowPlayWithCashButton;
        bool _shouldShowOptedInThemedPlayButton;
        Thickness _gameImagePadding;
        readonly Game _game;
        /// <summary>
        /// Embedded in tracking values and tap context strings as "[...]"; a null value simply
        /// leaves the brackets empty.
        /// </summary>
        readonly string _context;
        /// <summary>
        /// Optional and may be null; it is passed through unchanged to every GameSelectedEventArgs
        /// and merged into the opt-in and opt-out tracking dictionaries after their fixed keys.
        /// </summary>
        readonly Dictionary<string, object> _properties;
        bool _shouldShowPlayerContributionJackpotCheckMark;
        bool _shouldShowPlayerContributionOptOutButton;
        bool _shouldShowPlayerContributionOptInButton;
        bool _shouldShowPlayerContributedJackpotContributionValueText;
        bool _isButtonEnabled = true;

        readonly IGamingNetworkEngine _gamingNetworkEngine;
        readonly ALVITIA.Ident.Native.Authentication.IAuthenticationModule _authenticationModule;
        readonly ICasinoConfiguration _casinoConfiguration;
        readonly IAppDataStore _appDataStore;
        readonly IEventTrackingService _eventTrackingService;

        public GameInformationModalViewModel(Game game, string context, ICasinoConfiguration casinoConfiguration, IAppDataStore appDataStore,
            IGamingNetworkEngine gamingNetworkEngine, ALVITIA.Ident.Native.Authentication.IAuthenticationModule authenticationModule, 
            IEventTrackingService eventTrackingService, Dictionary<string, object> properties = null)
        {
            _gamingNetworkEngine = gamingNetworkEngine;
            _casinoConfiguration = casinoConfiguration;
            _authenticationModule = authenticationModule;
            _appDataStore = appDataStore;
            _eventTrackingService = eventTrackingService;

            // Only the game is null-checked; the services are stored as given and used later, on
            // update or tap.
            _game = game ?? throw new ArgumentNullException(nameof(game));
            _context = context;
            _properties = properties;

            Title = game.Type;
            ImageSource = game.Image.GetUri(ImageType.Square);

            if (!game.IsDemoable)
            {
                ShouldShowDemoButton = false;
            }

            // The jackpot section is built only when the jackpot exists, its pots map has at least
            // one entry, it is valid, and no provider jackpot is present. Otherwise every jackpot
            // flag stays false and the text stays null.
            if ((game.MiriLorJackpot?.PotsMap.Any() ?? false) && game.MiriLorJackpot.IsValid &&
                game.ProviderJackpot == null) // If the game is a MiriLor jackpot, Get ALVITIA Potsmap to construct the ALVITIA jackpot information and update UI
            {
                // These jackpot properties are get-only, so the constructor is the only place they
                // can be assigned.
                MiriLorJackpotTitle = game.MiriLorJackpot.Title;
                MiriLorJackpotDetails = game.MiriLorJackpot.Details;

                // The amount comes from the first pot, formatted with the game's currency; the
                // multi-level branch below replaces it with a label.
                MiriLorJackpotAmount = CurrencyFormatter.FormatFullNumber(game.MiriLorJackpot.PotsList.First().Amount, game.CurrencyCode);

                // include must hit by date
                if (_game.MiriLorJackpot.IsMustHitByJackpot())
                {
                    // A must-hit-by jackpot with no drop date on its first pot shows no must-hit
                    // line and leaves MiriLorMustHitByJackpotIsValid false.
                    if (_game.MiriLorJackpot.PotsList.First().MustDropBy != null)
                    {
                        MiriLorMustHitByJackpotIsValid = true;
                        MiriLorJackpotMustHitByAmount = MiriLorJackpotHelper.GetJackpotPotDisplayValue(_game.MiriLorJackpot.PotsList.First().MustDropBy.Value, game.CurrencyCode, "MUST HIT BY");
                    }
                }

                // update for multi-level jackpots
                if (game.MiriLorJackpot.IsMultiLevel())
                {
                    MiriLorMultiLevelJackpotIsValid = true;
                    // Font sizes are read from the device-size properties at this moment; the
                    // amount size is passed first and the name size second.
                    MultiLevelJackpotStackViewModel = new MultiLevelJackpotStackViewModel(MultiLevelJackpotAmountFontSize, MultiLevelJackpotNameFontSize);
                    MultiLevelJackpotStackViewModel.UpdateMiriLorTierNamesAndAmounts(game);
                    MiriLorJackpotAmount = strings.TieredJackpotText;
                    // For player-contribution jackpots this colour can be replaced almost at once
                    // by PlayerContributionJackpotUIUpdate, which picks it from the login and
                    // opt-in state.
                    MultilevelJPAmountColor = ArenaColors.Get(ColorName.Secondary, 700);
                }
                else
                {
                    MiriLorSingleLevelJackpotIsValid = true;
                }

                //update for player contribution jackpots
                if (_game.MiriLorJackpot.IsPlayerContributionJackpot())
                {
                    // The contribution value is formatted with a null currency code, unlike the
                    // pot amounts, which use the game's currency.
                    PlayerContributedJackpotContributionValueText = string.Format(strings.PlayerContributedJackpotContributionValueText, CurrencyFormatter.FormatFullNumber(game.MiriLorJackpot.ContributionValue, null));
                    // Only player-contribution jackpots reach the play-button logic; other games
                    // keep the default play and demo visibility.
                    PlayerContributionJackpotUIUpdate(_game);

                    MiriLorJackpotTermsLinkText = strings.PCJackpotTermsLinkText;
                }
                else
                {
                    MiriLorJackpotTermsLinkText = strings.JackpotTermsLinkText;
                }

                // Set for any jackpot that passed the outer check, whether single, multi-level or
                // player-contribution.
                ShouldShowDefaultJackpotData = true;
            }

            CloseCommand = new Command(OnCloseButtonTapped);
            DemoCommand = new Command(OnDemoButtonTapped);
            PlayCommand = new Command(OnPlayButtonTapped);
            PlayWithCashCommand = new Command(OnPlayWithCashButtonTapped);
            PlayWithFreeCreditsCommand = new Command(OnPlayWithFreeCreditsButtonTapped);
            GameImageSuccessCommand = new Command(OnGameImageLoadedAsync);
            JackPotDetailsLinkTapCommand = new Command(OnJackPotDetailsLinkTapped);
            PlayerContributionOptOutCommand = new Command(OnPlayerContributionOptOutButtonTapped);
            PlayerContributionOptInAndPlayCommand = new Command(OnPlayerContributionOptInAndPlayButtonTapped);

            // Copies the game's attributes one by one, so later changes to the game's list are not
            // seen here; a null list would make the foreach throw.
            Attributes = new System.Collections.ObjectModel.ObservableCollection<Attribute>();
            foreach (var attribute in game.Attributes)
            {
                Attributes.Add(attribute);
            }
        }

        /// <summary>
        /// Shared enabled state for the modal's buttons. Callers in this class set it through
        /// Device.BeginInvokeOnMainThread because the setter also recolours the demo button.
        /// </summary>
        public bool IsButtonEnabled
        {
            get => _isButtonEnabled;
            set
            {
                SetProperty(ref _isButtonEnabled, value);
                if (value)
                {
                    DemoButtonColor = Color.White;
                }
                else 
                {
                    // The colour is looked up in the application resources each time buttons are
                    // disabled, so that resource key must be defined there.
                    DemoButtonColor = (Color)Application.Current
                                     .Resources["GameDemoButtonDisabledGray"];
                }
            }
        }

        public Color DemoButtonColor
        {
            get => _demoButtonColor;
            set => SetProperty(ref _demoButtonColor, value);
        }

        public bool IsGameImageLoaded
        {
            get => _isGameImageLoaded;
            set => SetProperty(ref _isGameImageLoaded, value);
        }

        public Color MultilevelJPAmountColor
        {
            get => _multilevelJPAmountColor;
            private set => SetProperty(ref _multilevelJPAmountColor, value);
        }

        public bool ShouldShowPlayerContributionJackpotCheckMark
        {
            get => _shouldShowPlayerContributionJackpotCheckMark;
            private set => SetProperty(ref _shouldShowPlayerContributionJackpotCheckMark, value);
        }

        public bool ShouldShowPlayerContributionOptOutButton
        {
            get => _shouldShowPlayerContributionOptOutButton;
            private set => SetProperty(ref _shouldShowPlayerContributionOptOutButton, value);
        }

        public bool OptOutButtonLoading
        {
            get => _optOutButtonLoading;
            private set => SetProperty(ref _optOutButtonLoading, value);
        }

        public string OptOutButtonText
        {
            get => _optOutButtonText;
            private set => SetProperty(ref _optOutButtonText, value);
        }

        public bool IsOptOutButtonEnabled
        {
            get => _isOptOutButtonEnabled;
            private set => SetProperty(ref _isOptOutButtonEnabled, value);
        }

        public bool OptInButtonLoading
        {
            get => _optInButtonLoading;
            private set => SetProperty(ref _optInButtonLoading, value);
        }

        public string OptInButtonText
        {
            get { return _optInButtonText; }
            private set => SetProperty(ref _optInButtonText, value);
        }

        public bool IsOptInButtonEnabled
        {
            get { return _isOptInButtonEnabled; }
            private set => SetProperty(ref _isOptInButtonEnabled, value);
        }

        public bool ShouldShowPlayerContributionOptInButton
        {
            get => _shouldShowPlayerContributionOptInButton;
            private set => SetProperty(ref _shouldShowPlayerContributionOptInButton, value);
        }

        public string MiriLorJackpotAmount
        {
            get { return _miriLorJackpotAmount; }
            private set => SetProperty(ref _miriLorJackpotAmount, value);
        }

        public string MiriLorJackpotMustHitByAmount
        {
            get { return _miriLorJackpotMustHitByAmount; }
            private set => SetProperty(ref _miriLorJackpotMustHitByAmount, value);
        }

        public bool ShouldShowPlayerContributedJackpotContributionValueText
        {
            get => _shouldShowPlayerContributedJackpotContributionValueText;
            private set => SetProperty(ref _shouldShowPlayerContributedJackpotContributionValueText, value);
        }

        public string PlayerContributedJackpotContributionValueText
        {
            get => _playerContributedJackpotContributionValueText;
            private set => SetProperty(ref _playerContributedJackpotContributionValueText, value);
        }

        public string PlayerCurrentlyOptedInText
        {
            // The getter writes the resource string into the field on every read, so any value set
            // through the setter is replaced the next time it is read.
            get => _playerCurrentlyOptedInText = strings.PlayerCurrentlyOptedInText;
            private set => SetProperty(ref _playerCurrentlyOptedInText, value);
        }

        public bool ShouldShowDefaultJackpotData
        {
            get => _shouldShowDefaultJackpotData;
            private set => SetProperty(ref _shouldShowDefaultJackpotData, value);
        }

        public bool ShouldShowDemoButton
        {
            get => _shouldShowDemoButton;
            private set => SetProperty(ref _shouldShowDemoButton, value);
        }

        public bool ShouldShowPlayButton
        {
            get => _shouldShowPlayButton;
            private set => SetProperty(ref _shouldShowPlayButton, value);
        }

        public bool ShouldShowPlayWithFreeCreditsButton
        {
            get => _shouldShowPlayWithFreeCreditsButton;
            private set => SetProperty(ref _shouldShowPlayWithFreeCreditsButton, value);
        }

        public bool ShouldShowPlayWithCashButton
        {
            get => _shouldShowPlayWithCashButton;
            private set => SetProperty(ref _shouldShowPlayWithCashButton, value);
        }

        public bool ShouldShowOptedInThemedPlayButton
        {
            get => _shouldShowOptedInThemedPlayButton;
            private set => SetProperty(ref _shouldShowOptedInThemedPlayButton, value);
        }

        /// <summary>
        /// Recomputed from DeviceUtil on each read: Small gives 13, Normal or Unknown gives 12,
        /// Large gives 9, and any other size falls through to 0.
        /// </summary>
        public int MultiLevelJackpotNameFontSize
        {
            get
            {
                int multiMultiLevelJackpotNameFontSize = 0;

                switch (DeviceUtil.GetDeviceSize())
                {
                    case DeviceSize.Small: multiMultiLevelJackpotNameFontSize = 13; break;
                    case DeviceSize.Unknown:
                    case DeviceSize.Normal: multiMultiLevelJackpotNameFontSize = 12; break;
                    case DeviceSize.Large: multiMultiLevelJackpotNameFontSize = 9; break;
                }

                return multiMultiLevelJackpotNameFontSize;
            }
        }

        /// <summary>
        /// Same device mapping as the name size, two points larger: 15, 14 and 11, with 0 for any
        /// unlisted size.
        /// </summary>
        public int MultiLevelJackpotAmountFontSize
        {
            get
            {
                int multiMultiLevelJackpotAmountFontSize = 0;

                switch (DeviceUtil.GetDeviceSize())
                {
                    case DeviceSize.Small: multiMultiLevelJackpotAmountFontSize = 15; break;
                    case DeviceSize.Unknown:
                    case DeviceSize.Normal: multiMultiLevelJackpotAmountFontSize = 14; break;
                    case DeviceSize.Large: multiMultiLevelJackpotAmountFontSize = 11; break;
                }

                return multiMultiLevelJackpotAmountFontSize;
            }
        }

        public Thickness GameImagePadding
        {
            get
            {
                // Depends only on the jackpot's IsValid, not on the constructor's fuller check. A
                // valid jackpot that also has a provider jackpot still gets the 120/50/120/0
                // inset.
                if (_game.MiriLorJackpot?.IsValid ?? false)
                {
                    return new Thickness(120, 50, 120, 0);
                }

                return new Thickness(0, 0, 0, 0);
            }
            private set => SetProperty(ref _gameImagePadding, value);
        }

        public Uri ImageSource { get; }
        public ObservableCollection<Attribute> Attributes { get; }
        public string GameName => _game.Name;
        public string GameType => _game.Type;

        /// <summary>
        /// Joins the first two attributes. For example, attributes ("Min", "1") and ("Max", "50")
        /// give "Min: 1 | Max: 50". With fewer than two attributes the indexer throws, the
        /// exception is swallowed, and the empty string is returned.
        /// </summary>
        public string MinMaxBet
        {
            get
            {
                var minMaxBet = "";

                try
                {
                    minMaxBet = _game.Attributes[0].Name + ": " + _game.Attributes[0].Value + " | " + _game.Attributes[1].Name + ": " + _game.Attributes[1].Value;
                }
                catch (System.Exception) { }

                return minMaxBet;
            }
        }

        public string MiriLorJackpotTitle { get; }
        public string MiriLorJackpotDetails { get; }
        public string MiriLorJackpotTermsLinkText { get; }
        public bool MiriLorSingleLevelJackpotIsValid { get; }
        public bool MiriLorMultiLevelJackpotIsValid { get; }
        public bool MiriLorMustHitByJackpotIsValid { get; }
        /// <summary>
        /// Stays null unless the constructor took the multi-level jackpot branch.
        /// </summary>
        public MultiLevelJackpotStackViewModel MultiLevelJackpotStackViewModel { get; set; }

        public event EventHandler<GameSelectedEventArgs> BackgroundTapped;
        public event EventHandler<GameSelectedEventArgs> CloseButtonTapped;
        public event EventHandler<GameSelectedEventArgs> DemoButtonTapped;
        public event EventHandler<GameSelectedEventArgs> PlayButtonTapped;
        public event EventHandler<GameSelectedEventArgs> PlayWithFreeCreditsButtonTapped;
        public event EventHandler<GameSelectedEventArgs> PlayWithCashButtonTapped;
        public event EventHandler<GameSelectedEventArgs> PlayerContributionOptOutButtonTapped;
        public event EventHandler<GameSelectedEventArgs> PlayerContributionOptInAndPlayButtonTapped;

        public event EventHandler<GameSelectedEventArgs> JackpotTermsTapped;

        public ICommand CloseCommand { get; }
        public ICommand DemoCommand { get; }
        public ICommand PlayCommand { get; }
        public ICommand PlayWithFreeCreditsCommand { get; }
        public ICommand PlayWithCashCommand { get; }
        public ICommand GameImageSuccessCommand { get; }
        public ICommand JackPotDetailsLinkTapCommand { get; }
        public ICommand PlayerContributionOptOutCommand { get; }
        public ICommand PlayerContributionOptInAndPlayCommand { get; }

        /// <summary>
        /// Works only from the game argument, which can be a refreshed copy. Taps still report the
        /// _game captured at construction.
        /// </summary>
        public void PlayerContributionJackpotUIUpdate(Game game)
        {
            // Runs even when the game does not qualify below, so any call re-enables the buttons.
            Device.BeginInvokeOnMainThread(() => IsButtonEnabled = true);

            // Unlike the constructor, this checks PotsList rather than PotsMap and also requires a
            // player-contribution jackpot. For any other game no visibility flag changes.
            if ((game.MiriLorJackpot?.PotsList.Any() ?? false) && game.MiriLorJackpot.IsValid &&
                game.ProviderJackpot == null && game.MiriLorJackpot.IsPlayerContributionJackpot()) // has to be a valid dk jackpot
            {
                ShouldShowDefaultJackpotData = true;
                ShouldShowPlayerContributedJackpotContributionValueText = true;

                // logged in is true and opt in is true
                ShouldShowPlayerContributionJackpotCheckMark = _authenticationModule.IsLoggedIn && game.MiriLorJackpot.UserOptIn == MiriLorJackpot.UserOptInStatus.OptedIn;

                // logged in is true and opt in is false
                ShouldShowPlayerContributionOptInButton = _authenticationModule.IsLoggedIn && game.MiriLorJackpot.UserOptIn == MiriLorJackpot.UserOptInStatus.NotOptedIn;

                // logged in is true and opt in is true
                ShouldShowPlayerContributionOptOutButton = _authenticationModule.IsLoggedIn && game.MiriLorJackpot.UserOptIn == MiriLorJackpot.UserOptInStatus.OptedIn;

                ShouldShowOptedInThemedPlayButton = false;

                // The free-credits split checks opt-in status without checking login. A
                // logged-out, not-opted-in player with free credits therefore gets the cash and
                // free-credits buttons and no plain play button.
                if (GameStateChecker.CanUseFreeCredits(game, _appDataStore))
                {
                    ShouldShowPlayWithFreeCreditsButton = true;

                    if (game.MiriLorJackpot.UserOptIn == MiriLorJackpot.UserOptInStatus.NotOptedIn)
                    {
                        // If the player is not opted in, they can only play the game with cash
                        ShouldShowPlayButton = false;
                        ShouldShowPlayWithCashButton = true;
                    }
                    else
                    {
                        // If the player is opted in the move forward with the original play button setup
                        ShouldShowPlayButton = true;
                        ShouldShowPlayWithCashButton = false;
                    }
                }
                else
                {
                    ShouldShowPlayButton = true;
                    ShouldShowPlayWithFreeCreditsButton = false;
                    ShouldShowPlayWithCashButton = false;
                }

                // If the opt out button should be shown and we aren't on a play through cash button, we want to show a dabber'd version of the play button
                if (ShouldShowPlayButton && ShouldShowPlayerContributionOptOutButton)
                {
                    ShouldShowPlayButton = false;
                    ShouldShowOptedInThemedPlayButton = true;
                }

                if (game.MiriLorJackpot.IsMultiLevel())
                {
                    // Secondary 700 marks a logged-in, opted-in player; every other case gets
                    // primary 400.
                    MultilevelJPAmountColor = (_authenticationModule.IsLoggedIn && game.MiriLorJackpot.UserOptIn == MiriLorJackpot.UserOptInStatus.OptedIn) ?
                            ArenaColors.Get(ColorName.Secondary, 700) :
                            ArenaColors.Get(ColorName.Primary, 400);
                }
                else
                {
                    // Reformats the single-level amount from the first pot, so calling again with
                    // an updated game refreshes the displayed figure.
                    MiriLorJackpotAmount = CurrencyFormatter.FormatFullNumber(game.MiriLorJackpot.PotsList.First().Amount, game.CurrencyCode);
                }
            }
        }

        public void OptOutButtonStartLoading()
        {
            // The button's own properties change on the calling thread, while the shared
            // IsButtonEnabled change is queued to the main thread.
            OptOutButtonLoading = true;
            OptOutButtonText = "";
            IsOptOutButtonEnabled = false;
            Device.BeginInvokeOnMainThread(() => IsButtonEnabled = false);
        }

        public void OptOutButtonStopLoading()
        {
            OptOutButtonLoading = false;
            // Restores the resource label that OptOutButtonStartLoading blanked and enables both
            // the button and the shared button state.
            OptOutButtonText = strings.GameInformationModalOptOutButtonText;
            IsOptOutButtonEnabled = true;
            Device.BeginInvokeOnMainThread(() => IsButtonEnabled = true);
        }

        public void OptInButtonStartLoading()
        {
            // Mirrors OptOutButtonStartLoading for the opt-in button: no text, disabled, shared
            // buttons disabled.
            OptInButtonLoading = true;
            OptInButtonText = "";
            IsOptInButtonEnabled = false;
            Device.BeginInvokeOnMainThread(() => IsButtonEnabled = false);
        }

        public void OptInButtonStopLoading()
        {
            OptInButtonLoading = false;
            // Mirrors OptOutButtonStopLoading for the opt-in button.
            OptInButtonText = strings.GameInformationModalOptInButtonText;
            IsOptInButtonEnabled = true;
            Device.BeginInvokeOnMainThread(() => IsButtonEnabled = true);
        }

        void OnJackPotDetailsLinkTapped()
        {
            // Passes no enabled value, so the buttons' state is left unchanged.
            HandleActionOnTap(JackpotTermsTapped, "jackpot terms");
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OnBackgroundClicked()
        {
            // Passes true with no button type, so the buttons are re-enabled and the event's
            // context is null.
            HandleActionOnTap(BackgroundTapped, null, true);
        }

        void OnCloseButtonTapped()
        {
            HandleActionOnTap(CloseButtonTapped, null, true);
        }

        void OnDemoButtonTapped()
        {
            // Passes false, so the buttons are disabled before the event is raised. They become
            // enabled again only through a close or background tap, a Stop*Loading call or
            // PlayerContributionJackpotUIUpdate.
            HandleActionOnTap(DemoButtonTapped, "demo", false);
        }

        void OnPlayButtonTapped()
        {
            HandleActionOnTap(PlayButtonTapped, "play", false);
        }

        void OnPlayWithFreeCreditsButtonTapped()
        {
            HandleActionOnTap(PlayWithFreeCreditsButtonTapped, "Casino credits", false);
        }
        
        void OnPlayWithCashButtonTapped()
        {
            HandleActionOnTap(PlayWithCashButtonTapped, "play cash", false);
        }

        void OnPlayerContributionOptOutButtonTapped()
        {
            // The fixed keys go in first; the caller's properties are merged afterwards through
            // AddRangeNewOnly.
            var eventPropertyBase = new Dictionary<string, object>
            {
                { "PCJackpotEvent", "PC JP Opt-out" },
                { "GameGuid", _game.Guid },
                { "Context", "Game info modal from [" + _context + "]"},
            };
            eventPropertyBase.AddRangeNewOnly(_properties);
            _eventTrackingService.TrackEvent(EventTrackingService.CasinoEventTrackingKeys.PlayerContributedJackpotEvent, eventPropertyBase);
            
            // Tracks but does not change the buttons' state or set a context, so subscribers
            // receive a null context.
            HandleActionOnTap(PlayerContributionOptOutButtonTapped);
        }

        void OnPlayerContributionOptInAndPlayButtonTapped()
        {
            var eventPropertyBase = new Dictionary<string, object>
            {
                { "PCJackpotEvent", "PC JP Opt-in" },
                { "GameGuid", _game.Guid },
                { "Context", "Game info modal from [" + _context + "]"},
            };
            // Jackpot details are added only when the game has a jackpot; otherwise only the three
            // fixed keys are tracked.
            var jp = _game.MiriLorJackpot;
            if (jp != null)
            {
                eventPropertyBase.Add("MiriLorJackpotType", jp.IsPlayerContributionJackpot() ? "Player Contributed" : "Marketing");
                eventPropertyBase.Add("MiriLorJackpotCount", jp.PotsList.Count());
                eventPropertyBase.Add("GameHasMustHitByJackpot", jp.IsMustHitByJackpot());
                eventPropertyBase.Add("GameJackpotAmount", jp.TryGetLargestPotAmount());
            }
            // Every condition must hold. Both keys must be present, the recently played widget
            // must be populated, and the section value must be the string "For You".
            if (_properties != null
                && _properties.ContainsKey("CasinoWidgetRank")
                && _properties.ContainsKey("section")
                && _eventTrackingService.IsRecentlyPlayedWidgetPopulated
                && _properties.TryGetValue("section", out object sectionPropertyValue)
                && sectionPropertyValue is string sectionPropertyValueStr
                && sectionPropertyValueStr == "For You")
            {
                // The recently played widget adds a card to the staring index of the For You widget, unless the event is from the game modal.
                // If the recently played widget is populated, we must increment the rank count so that it starts from 1 rather than 0.
                // Else, keep it as is.
                eventPropertyBase["CasinoWidgetRank"] = ((int)_properties["CasinoWidgetRank"] + 1);
            }
            eventPropertyBase.AddRangeNewOnly(_properties);
            _eventTrackingService.TrackEvent(EventTrackingService.CasinoEventTrackingKeys.PlayerContributedJackpotEvent, eventPropertyBase);
                
            // Like opt-out, this leaves the buttons' state as it is; unlike opt-out, it sets a
            // context naming the button.
            HandleActionOnTap(PlayerContributionOptInAndPlayButtonTapped, "opt-in and play");
        }

        void HandleActionOnTap(EventHandler<GameSelectedEventArgs> eventHandler, string contextButtonType = null, bool? isButtonEnabled = null)
        {
            // A null value leaves the buttons as they are; true or false is applied on the main
            // thread after this method returns.
            if (isButtonEnabled.HasValue)
            {
                Device.BeginInvokeOnMainThread(() => IsButtonEnabled = isButtonEnabled.Value);
            }

            // Example: with _context "Home" and button type "play", the context is "Game info
            // modal from [Home] - play button tapped"; with no button type, the context is null.
            string context = contextButtonType is null ? null : $"Game info modal from [{_context}] - {contextButtonType} button tapped";
            // With no subscriber nothing is raised, although any queued button-state change still
            // happens.
            eventHandler?.Invoke(this, new GameSelectedEventArgs(_game, context, _properties));
        }

        void OnGameImageLoadedAsync()
        {
            // Set once when the view reports that the image loaded; nothing in this class resets
            // it to false.
            IsGameImageLoaded = true;
        }
    }
}
