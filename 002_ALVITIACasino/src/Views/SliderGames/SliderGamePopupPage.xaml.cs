/*
 * Hosts a slider game inside a popup page. The constructor stores its services, builds the XAML,
 * starts the game when the Game carries a Uri, and sizes the tab images based on whether the
 * go-to-casino option is enabled. PresentSliderGame builds a string property map from the launch
 * config, slider config, network environment, session and product config. It creates a
 * SliderGameViewModel from that map and binds a new SliderGameView to it as the page content.
 * Resume, appearing and disappearing calls go to the current view model, and its events are raised
 * again through SliderGameEvent. Disappearing and back presses are reported by reflection to the
 * BindingContext's method with the same name.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ALVITIA.Casino.Models.Games;
using ALVITIA.Casino.Services;
using ALVITIA.Casino.SliderGames;
using ALVITIA.Casino.SliderGames.ViewModels;
using ALVITIA.Casino.SliderGames.Views;
using ALVITIA.Gaming.Networking;
using ALVITIA.Gaming.ProductConfig;
using ALVITIA.Gaming.ProductConfig.ProductConfigurations.Models;
using Rg.Plugins.Popup.Animations;
using Rg.Plugins.Popup.Enums;
using Dorvitro.Hosting;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ALVITIA.Native;

namespace ALVITIA.Casino.Views.SliderGames
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SliderGamePopupPage
    {
        /// <summary>
        /// Null until PresentSliderGame first runs and replaced on each later call, which is why
        /// every member checks it for null.
        /// </summary>
        private SliderGameViewModel _gameViewModel;

        private readonly IGameHost _gameHost;
        private readonly ISessionService _sessionService;
        private readonly IGamingNetworkEngine _networkEngine;
        private readonly CasinoSliderGamesConfig _sliderGameConfig;
        private readonly Action _balanceChangedNotification;
        private readonly Action<bool> _gameInProgressHandler;
        private readonly IEventTrackingService _eventTrackingService;

        public event EventHandler<IDictionary<string, object>> SliderGameEvent;

        public bool IsGameInProgress
        {
            get
            {
                // Reports false when no game has been presented yet.
                return _gameViewModel != null && _gameViewModel.isGameInProgress == true;
            }
        }

        public SliderGamePopupPage(IGameHost gameHost,
                                   ISessionService sessionService,
                                   IGamingNetworkEngine networkEngine,
                                   CasinoSliderGamesConfig sliderGameConfig,
                                   IEventTrackingService eventTrackingService,
                                   Game game,
                                   Action<bool> gameInProgressHandler,
                                   Action balanceChangedNotification,
                                   bool isGoToCasinoEnabled)
        {
            _gameHost = gameHost;
            _sessionService = sessionService;
            _networkEngine = networkEngine;
            _sliderGameConfig = sliderGameConfig;
            _eventTrackingService = eventTrackingService;
            _balanceChangedNotification = balanceChangedNotification;
            _gameInProgressHandler = gameInProgressHandler;

            // Any exception from building the page, launching the game or setting the layout is
            // swallowed and reported with the slider config, so the page can be left partly set
            // up.
            try
            {
                InitializeComponent();

                // PresentSliderGame builds the host URL from game.Uri, so a game without a Uri is
                // not launched here. The flag is false because the page's own OnAppearing will
                // forward to the new view model.
                if (game.Uri != null)
                {
                    PresentSliderGame(game, false);
                }

                if (isGoToCasinoEnabled == true)
                {
                    // With the casino button shown, both platform tab images get a box that starts
                    // higher (y 0.285) and is taller (height 0.4) than the 0.07 height used
                    // otherwise.
                    AbsoluteLayout.SetLayoutBounds(WithTabInsideImageAndroid, new Rectangle(0,
                                                                                            0.285,
                                                                                            1,
                                                                                            0.4));
                    AbsoluteLayout.SetLayoutBounds(WithTabInsideImageIOS, new Rectangle(0,
                                                                                        0.285,
                                                                                        1,
                                                                                        0.4));
                    GoToCasinoButton.IsVisible = true;
                    GoToCasinoLabelBackground.IsVisible = true;
                }
                else
                {
                    AbsoluteLayout.SetLayoutBounds(WithTabInsideImageAndroid, new Rectangle(0,
                                                                                            0.38243334,
                                                                                            1,
                                                                                            0.07));
                    AbsoluteLayout.SetLayoutBounds(WithTabInsideImageIOS, new Rectangle(0,
                                                                                        0.38243334,
                                                                                        1,
                                                                                        0.07));
                    GoToCasinoButton.IsVisible = false;
                    GoToCasinoLabelBackground.IsVisible = false;
                }
            }
            catch
            {
                _eventTrackingService.TrackSliderGameLaunchIllegalStates("SliderGamePopupPage.xaml.cs-InitializeComponent", sliderGameConfig);
            }
        }

        public void PresentSliderGame(Game game, bool forceGameViewOnAppearing)
        {
            var sliderProperties = new Dictionary<string, string>
            {
                { "game", game.GameLaunchConfig.Game },
                { "language", game.GameLaunchConfig.Language },
                { "ccy", game.GameLaunchConfig.Ccy },
                { "version", game.GameLaunchConfig.Version },
                { "interface", game.GameLaunchConfig.Interface },
                { "token", game.GameLaunchConfig.Token },
                { "mode", game.GameLaunchConfig.Mode },
                { "hostURL", game.Uri.Scheme + "://" + game.Uri.Authority + "/rgs/game" },
                { "rulesURL", _sliderGameConfig.Blackjack.UrlRules },
                { "paytableURL", _sliderGameConfig.Blackjack.UrlPaytable },
                { "environment", _networkEngine.CurrentEnvironmentString },
                { "userKey", _sessionService.Session.UserKey },
                { "geoCodeEmbeddedResourceId", ProductConfigurationModule.ActiveProductConfig.GeoCodeEmbeddedResourceId }
            };

            // The new model replaces any earlier one. Its events are forwarded through
            // OnSliderGameEvent.
            _gameViewModel = new SliderGameViewModel(sliderProperties, _gameHost, _gameInProgressHandler, _balanceChangedNotification);
            _gameViewModel.SliderGameEvent += OnSliderGameEvent;

            var sliderGameView = new SliderGameView(NativeApp.Instance.DependencyLocator);
            sliderGameView.BindingContext = _gameViewModel;
            PageContentView.Content = sliderGameView;

            // The view model's OnAppearing otherwise runs only when the page appears, so passing
            // true starts the game view immediately on a page that may already be showing.
            if (forceGameViewOnAppearing == true)
            {
                _gameViewModel.OnAppearing();
            }
        }

        public void OnResume()
        {
            _gameViewModel?.OnResume();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            _gameViewModel?.OnAppearing();
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();

            if (_gameViewModel != null)
            {
                // Looks up a public method named "OnDisappearing" on the BindingContext's runtime
                // type and calls it with the in-progress flag, before the view model's own
                // OnDisappearing runs. The BindingContext must expose exactly one such method, and
                // it must take a bool.
                Invoke(BindingContext.GetType().GetMethod(MethodBase.GetCurrentMethod().Name), _gameViewModel.isGameInProgress);
                _gameViewModel.OnDisappearing();
            }
        }

        protected override bool OnBackButtonPressed()
        {
            // Passes this page to the BindingContext's public "OnBackButtonPressed". Returning
            // true tells Xamarin.Forms the press was handled, so default back navigation never
            // happens.
            Invoke(BindingContext.GetType().GetMethod(MethodBase.GetCurrentMethod().Name), this);

            return true;
        }

        private void Invoke(System.Reflection.MethodInfo methodInfo, params object[] args)
        {
            // Always targets the current BindingContext, so the method must belong to that
            // object's type.
            methodInfo.Invoke(BindingContext, args);
        }

        private void OnSliderGameEvent(object sender, IDictionary<string, object> properities)
        {
            // Passes on the original sender, which is the view model rather than this page.
            SliderGameEvent?.Invoke(sender, properities);
        }
    }
}
