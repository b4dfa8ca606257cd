/*
 * Hosts an embedded slider game inside a page, together with an overlay web view the game can
 * open. The page calls OnAppearing and OnDisappearing to attach and detach the game host's events.
 * The view forwards each layout size to OnSizeAllocated, which creates the game at that pixel
 * size. Every one of these paths ends in RefreshGameView, which starts the game and shows it only
 * while the page is visible and a game exists. Otherwise it shuts the game down and clears the
 * content.
 */
using Dorvitro.Hosting;
using ALVITIA.Inf.Native.ViewModels;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Xamarin.Forms;
using Xamarin.Essentials;

namespace ALVITIA.Casino.SliderGames.ViewModels
{
    public class SliderGameViewModel : BaseViewModel
    {
        /// <summary>
        /// Public field with no change notification, updated from the host's GameInProgressChanged
        /// event.
        /// </summary>
        public bool isGameInProgress = false;
        private IDictionary<string, string> _gameParameters;
        private IGameHost _gameHost;
        private Action _balanceChangedNotification;
        private Action<bool> _gameInProgressCallback;
        private string _authToken;
        private View _gameContent;
        private HtmlWebViewSource _webViewSource;
        private bool _webViewIsVisible;
        private bool _contentVisible;
        private IEmbeddedGame _embeddedGame;

        public event EventHandler<IDictionary<string, object>> SliderGameEvent;

        public View GameContent
        {
            get => _gameContent;
            set
            {
                _gameContent = value;
                OnPropertyChanged("GameContent");
            }
        }

        public HtmlWebViewSource WebViewSource
        {
            get => _webViewSource;
            set
            {
                _webViewSource = value;
                OnPropertyChanged("WebViewSource");
            }
        }

        public bool WebViewIsVisible
        {
            get => _webViewIsVisible;
            set
            {
                _webViewIsVisible = value;
                OnPropertyChanged("WebViewIsVisible");
            }
        }

        public Command OnCloseWebView
        {
            // Each read builds a new command; running it only hides the overlay and leaves
            // WebViewSource as it was.
            get => new Command(() => WebViewIsVisible = false);
        }

        public SliderGameViewModel(IDictionary<string, string> gameLaunchConfig, IGameHost gameHost, Action<bool> gameInProgressCallback, Action balanceChangedNotification)
        {
            _gameParameters = gameLaunchConfig;
            _gameHost = gameHost;
            _balanceChangedNotification = balanceChangedNotification;
            _gameInProgressCallback = gameInProgressCallback;

            // The indexer throws if "token" is absent. The token is removed from the same
            // dictionary stored in _gameParameters, so GetOrCreateGame never receives it; it
            // reaches the game only through Startup.
            _authToken = gameLaunchConfig["token"];
            gameLaunchConfig.Remove("token");
        }

        public void OnAppearing()
        {
            _contentVisible = true;
            // Handlers are attached before the refresh so events raised during Startup are not
            // missed.
            _gameHost.OnGameEvent += OnSliderGameEvent;
            _gameHost.GameInProgressChanged += OnGameInProgressChanged;
            _gameHost.WebViewRequested += OnWebViewRequested;
            _gameHost.BalanceChanged += _balanceChangedNotification;
            
            RefreshGameView();
        }

        public void OnDisappearing()
        {
            // Clearing this first makes the refresh below take its shutdown branch.
            _contentVisible = false;
            _gameHost.OnGameEvent -= OnSliderGameEvent;
            _gameHost.GameInProgressChanged -= OnGameInProgressChanged;
            _gameHost.WebViewRequested -= OnWebViewRequested;
            // Removal works because the same stored delegate instance is passed as in OnAppearing.
            _gameHost.BalanceChanged -= _balanceChangedNotification;

            RefreshGameView();
        }

        private void OnWebViewRequested(HtmlWebViewSource htmlSource)
        {
            if (htmlSource != null)
            {
                // A null source is ignored, so the overlay keeps its current page.
                WebViewSource = htmlSource;
                WebViewIsVisible = true;
            }
        }

        private void OnGameInProgressChanged(bool inProgress)
        {
            isGameInProgress = inProgress;
            _gameInProgressCallback?.Invoke(inProgress);
        }

        private void OnSliderGameEvent(object section, object target, object value)
        {
            // Optional parts are added only when non-null; for example section "lobby", target
            // null and value 5 produce the keys event, component, section and value.
            var evtArgs = new Dictionary<string, object> { { "event", "slider_games" }, { "component", _embeddedGame.GetIdentifier() } };

            if (section != null)
                evtArgs["section"] = section;

            if (target != null)
                evtArgs["target"] = target;

            if (value != null)
                evtArgs["value"] = value;

            SliderGameEvent?.Invoke(this, evtArgs);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OnSizeAllocated(double width, double height)
        {
            if (width > 0 && height > 0)
            {
                // The game is dropped when either width or height differs, so a change in one
                // dimension alone also recreates the game.
                if (_embeddedGame != null && (_embeddedGame.Width != (int)width || _embeddedGame.Height != (int)height))
                {
                    _embeddedGame = null;
                }

                if (_embeddedGame == null)
                {
                    _embeddedGame = _gameHost.GetOrCreateGame((int)width, (int)height, _gameParameters);
                }
            }

            // This runs even for zero sizes, when no game is created.
            RefreshGameView();
        }

        public void OnResume()
        {
            if (DeviceInfo.Platform == DevicePlatform.Android)
            {
                // On Android the running game is torn down and then rebuilt by the normal path of
                // RefreshGameView.
                RefreshGameView(true);
            }
        }

        private void RefreshGameView(bool forceReset = false)
        {
            if (forceReset)
            {
                _embeddedGame?.Shutdown();
                GameContent = null;
            }

            if (_contentVisible && _embeddedGame != null)
            {
                // Startup receives the token removed in the constructor, and only when the game
                // reports itself uninitialized.
                if (!_embeddedGame.Initialized)
                    _embeddedGame.Startup(_authToken);

                GameContent = _embeddedGame.View;
            }
            else
            {
                _embeddedGame?.Shutdown();
                GameContent = null;
            }
        }

    }
}
