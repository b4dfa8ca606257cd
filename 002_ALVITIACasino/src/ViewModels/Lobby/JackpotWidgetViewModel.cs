using ALVITIA.Casino.DataStores;
using ALVITIA.Casino.Models;
using ALVITIA.Casino.Models.Games;
using ALVITIA.Casino.Resources;
using ALVITIA.Casino.Services;
using ALVITIA.Casino.Utilities;
using ALVITIA.Casino.ViewModels.BaseViewModels;
using ALVITIA.Casino.ViewModels.EventArgs;
using ALVITIA.Native;
using ALVITIA.Native.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace ALVITIA.Casino.ViewModels.Lobby
{
    public class JackpotWidgetViewModel : BaseViewModel
    {
        private string _jackpotAmountText;
        private string _jackpotDetailText;
        private decimal _jackpotDetailHeight;
        private bool _isJackpotDetailsVisible;
        private bool _isViewAllButtonVisible;
        private string _gameOneImage;
        private string _gameTwoImage;
        private string _gameThreeImage;
        private string _gameFourImage;

        private ImageSource _tabletBackgroundImage;
        private Thickness _tabletJackpotAmountMargin;

        private readonly IGameDataStore _gameDataStore;
        private readonly IEventTrackingService _eventTrackingService = NativeApp.Instance.DependencyLocator.Get<IEventTrackingService>();
        private readonly int _casinoWidgetRank;

        private string _currencyCode;

        public event EventHandler<GameSelectedEventArgs> GameCellPlayTapped;
        public event EventHandler<GameSelectedEventArgs> GameCellInfoTapped;
        public event EventHandler<CategorySelectedEventArgs> ViewAllButtonTapped;
        public event EventHandler<ItemVisibilityEventArgs> JackpotWidgetRemoved;

        public string HeaderText { get; } = Strings.JackpotWidgetSectionTitle;
        public string ButtonText { get; } = Strings.ViewAllButtonText;

        public ICommand ViewAllCommand { get; }
        public ICommand GameTappedCommand { get; }

        private Game[] JackpotGames { get; set; }
        private MiriLorJackpot Jackpot { get; set; }

        public string JackpotAmountText
        {
            get => _jackpotAmountText;
            set => SetProperty(ref _jackpotAmountText, value);
        }

        public string JackpotDetailText
        {
            get => _jackpotDetailText;
            private set => SetProperty(ref _jackpotDetailText, value);
        }

        public decimal JackpotDetailHeight
        {
            get => _jackpotDetailHeight;
            private set => SetProperty(ref _jackpotDetailHeight, value);
        }

        public bool IsJackpotDetailsVisible
        {
            get => _isJackpotDetailsVisible;
            private set => SetProperty(ref _isJackpotDetailsVisible, value);
        }

        public bool IsViewAllButtonVisible
        {
            get => _isViewAllButtonVisible;
            private set => SetProperty(ref _isViewAllButtonVisible, value);
        }

        public string GameOneImage
        {
            get => _gameOneImage;
            private set => SetProperty(ref _gameOneImage, value);
        }

        public string GameTwoImage
        {
            get => _gameTwoImage;
            private set => SetProperty(ref _gameTwoImage, value);
        }

        public string GameThreeImage
        {
            get => _gameThreeImage;
            private set => SetProperty(ref _gameThreeImage, value);
        }

        public string GameFourImage
        {
            get => _gameFourImage;
            private set => SetProperty(ref _gameFourImage, value);
        }

        public ImageSource TabletBackgroundImage
        {
            get => _tabletBackgroundImage;
            private set => SetProperty(ref _tabletBackgroundImage, value);
        }

        public Thickness TabletJackpotAmountMargin
        {
            get => _tabletJackpotAmountMargin;
            private set => SetProperty(ref _tabletJackpotAmountMargin, value);
        }

        /// <summary>
        /// Builds the featured jackpot widget from at least four games and a jackpot with at least
        /// one pot; fewer of either throws during construction.
        /// </summary>
        public JackpotWidgetViewModel(IGameDataStore gameDataStore, Game[] games, MiriLorJackpot jackpot, bool showViewAllButton, int widgetRank = 1)
        {
            _gameDataStore = gameDataStore;
            _isViewAllButtonVisible = showViewAllButton;
            _casinoWidgetRank = widgetRank;

            // Subscribes to a static event, so the display keeps this instance reachable; nothing
            // here unsubscribes.
            DeviceDisplay.MainDisplayInfoChanged += ChangeTabletOrientation;
            TabletBackgroundImage = DeviceDisplay.MainDisplayInfo.Orientation == DisplayOrientation.Portrait
                ? ImageSource.FromFile("JackpotWidgetBG")
                : ImageSource.FromFile("JackpotWidgetTabletBG");
            TabletJackpotAmountMargin = DeviceDisplay.MainDisplayInfo.Orientation == DisplayOrientation.Portrait
                ? new Thickness(30, 0, 0, 0)
                : new Thickness(125, 0, 0, 0);

            InitializeJackpotData(games, jackpot);

            ViewAllCommand = new Command(OnViewAllButtonTapped);
            GameTappedCommand = new Command<string>(OnGameCellAreaTapped);

            // Removing before adding keeps a single subscription for this handler on the data
            // store.
            _gameDataStore.RefreshChosenJackpotWidget -= HandleJackpotChanged;
            _gameDataStore.RefreshChosenJackpotWidget += HandleJackpotChanged;
        }

        private void HandleJackpotChanged(object sender, System.EventArgs e)
        {
            SetNewChosenJackpot();
        }

        /// <summary>
        /// A null result from the data store means no jackpot should be shown, so listeners are
        /// told to drop the widget instead of reinitialising.
        /// </summary>
        private void SetNewChosenJackpot()
        {
            var widgetData = _gameDataStore.GetJPWidgetData();
            if (widgetData == null)
            {
                JackpotWidgetRemoved?.Invoke(this, null);
                return;
            }

            InitializeJackpotData(widgetData.Item2, widgetData.Item1);
        }

        /// <summary>
        /// Called again on every refresh; each call adds another amount handler to the new jackpot
        /// without detaching from the previous one.
        /// </summary>
        private void InitializeJackpotData(Game[] games, MiriLorJackpot jackpot)
        {
            Jackpot = jackpot;
            JackpotGames = games;

            Jackpot.RefreshMiriLorJackpotAmount += OnJPAmountRefresh;

            // Only the first pot drives the displayed amount and the must-hit value, even when the
            // jackpot has several pots.
            MiriLorJackpot.Pot jackpotPot = Jackpot.PotsList.First();
            // The currency comes from the first game and is reused for every later amount refresh.
            _currencyCode = JackpotGames.First().CurrencyCode;

            JackpotAmountText = CurrencyFormatter.FormatFullNumber(jackpotPot.Amount, _currencyCode);
            IsJackpotDetailsVisible = Jackpot.IsPlayerContributionJackpot();
            // Player-contribution jackpots show an extra detail line, so the detail area is taller
            // (25 instead of 18).
            JackpotDetailHeight = Jackpot.IsPlayerContributionJackpot() ? 25 : 18;

            if (IsJackpotDetailsVisible)
            {
                JackpotDetailText =
                    $"WAGER AMOUNT {CurrencyFormatter.FormatFullNumber(jackpot.ContributionValue, _currencyCode)} · ";

                if (Jackpot.IsMustHitByJackpot())
                {
                    // Assumes a must-hit-by jackpot always carries a MustDropBy value on its first
                    // pot; Value throws otherwise.
                    JackpotDetailText +=
                        $"MUST HIT BY {CurrencyFormatter.FormatFullNumber(jackpotPot.MustDropBy.Value, _currencyCode)}";
                }
                else
                {
                    JackpotDetailText += "OPT IN TODAY";
                }
            }

            // Exactly four tiles are bound; games beyond the fourth are not shown but still count
            // in tracking.
            GameOneImage = games[0].Image.GetUri(ImageType.Square).AbsoluteUri;
            GameTwoImage = games[1].Image.GetUri(ImageType.Square).AbsoluteUri;
            GameThreeImage = games[2].Image.GetUri(ImageType.Square).AbsoluteUri;
            GameFourImage = games[3].Image.GetUri(ImageType.Square).AbsoluteUri;
        }

        private GameSelectedEventArgs BuildGameSelectedEventTrackingArgs(int index)
        {
            var trackingProperties = new Dictionary<string, object>
            {
                { "rank", index + 1 },
                { "section", IsViewAllButtonVisible ? "For You" : "JACKPOTS" },
                { "CasinoWidgetRank", _casinoWidgetRank },
                { "CasinoWidgetName", "Featured Jackpot" }
            };
            return new GameSelectedEventArgs(JackpotGames[index], "Featured Jackpot - game cell area tapped", trackingProperties);
        }

        private Dictionary<string, object> BuildWidgetTrackingProperties()
        {
            var trackingProperties = new Dictionary<string, object>
            {
                { "Result", IsViewAllButtonVisible ? "Jackpot Category" : "No Navigation" },
                { "Section", IsViewAllButtonVisible ? "For You" : "JACKPOTS" },
                { "GamesShown", "[" + string.Join(", ", JackpotGames.Select(game => game.Guid)) + "]" },
                { "MiriLorJackpotType", Jackpot.IsPlayerContributionJackpot() ? "Player Contributed" : "Marketing" },
                { "MiriLorJackpotCount", Jackpot.PotsList.Count() },
                { "GameHasMustHitByJackpot", Jackpot.IsMustHitByJackpot() },
                { "GameJackpotAmount", Jackpot.TryGetLargestPotAmount() },
                { "CasinoWidgetName", "Featured Jackpot" },
                { "CasinoWidgetCardName", "Single-Level" },
                { "ContextType", "Tap" },
                { "CasinoWidgetRank", GetTrueWidgetRank() }
            };
            return trackingProperties;
        }

        /// <summary>
        /// When the recently played carousel is populated and the widget sits in "For You", that
        /// carousel occupies rank 0 ahead of it, so the reported rank shifts by one, e.g. 2 becomes
        /// 3.
        /// </summary>
        private int GetTrueWidgetRank()
        {
            var offset = _eventTrackingService.IsRecentlyPlayedWidgetPopulated ? IsViewAllButtonVisible ? 1 : 0 : 0;
            return _casinoWidgetRank + offset;
        }

        private void OnJPAmountRefresh(object sender, PotAmountChangedEventArgs e)
        {
            JackpotAmountText = CurrencyFormatter.FormatFullNumber(e.Amount, _currencyCode);
        }

        /// <summary>
        /// The command parameter is a one-based position from the view, e.g. "3" selects games[2];
        /// a non-numeric value is ignored, but "0" or values above the game count are not caught.
        /// </summary>
        private void OnGameCellAreaTapped(string gameIndex)
        {
            var index = int.TryParse(gameIndex, out var intValue) ? intValue - 1 : -1;
            if (index == -1) return;

            var args = BuildGameSelectedEventTrackingArgs(index);

            // Player-contribution games open their info first, so opt-in can happen before play;
            // other jackpots go straight to play.
            if (Jackpot.IsPlayerContributionJackpot())
            {
                GameCellInfoTapped?.Invoke(this, args);
            }
            else
            {
                GameCellPlayTapped?.Invoke(this, args);
            }
        }

        /// <summary>
        /// Tracking is sent before the navigation event so the properties reflect the current
        /// state.
        /// </summary>
        private void OnViewAllButtonTapped(object sender)
        {
            _eventTrackingService.TrackEvent(EventTrackingService.CasinoEventTrackingKeys.CasinoWidget, BuildWidgetTrackingProperties());
            ViewAllButtonTapped?.Invoke(this, null);
        }

        /// <summary>
        /// Portrait and landscape use different backgrounds and amount indents (30 versus 125) so
        /// the amount lines up with the artwork.
        /// </summary>
        private void ChangeTabletOrientation(object sender, DisplayInfoChangedEventArgs e)
        {
            TabletBackgroundImage = e.DisplayInfo.Orientation == DisplayOrientation.Portrait
                ? ImageSource.FromFile("JackpotWidgetBG")
                : ImageSource.FromFile("JackpotWidgetTabletBG");
            TabletJackpotAmountMargin = e.DisplayInfo.Orientation == DisplayOrientation.Portrait
                ? new Thickness(30, 0, 0, 0)
                : new Thickness(125, 0, 0, 0);
        }
    }
}
