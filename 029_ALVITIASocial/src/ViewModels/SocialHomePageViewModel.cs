/*
 * Drives the social page. At construction it builds the social URL from the chosen base and the
 * query items, or from a pending deeplink. The URL is published at once for a signed-in player and
 * parked in DelayedUrl otherwise. The model subscribes to the authentication module's login and
 * logout events to keep IsAuthenticated current and notify the onAuthentication callback, and it
 * also runs ReloadWebview on login. Calling Dispose or UnsubLoginHandlers detaches those handlers,
 * and until then the module's events hold references to this model.
 */
using System;
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Ident.Native.Authentication;
using ALVITIA.Gaming.Networking;
using System.Collections.Generic;
using System.Threading.Tasks;
using Xamarin.Forms;
using ALVITIA.Native.Utilities.Features;

namespace ALVITIA.Social.ViewModels
{
    public class SocialHomePageViewModel : BaseViewModel
    {
        private IGamingNetworkEngine _networkEngine;
        private IAuthenticationModule _authenticationModule;

        public bool _isLoading;
        public bool _isNotLoading;
        public double _loadingLayerOpacity;
        public bool _isAuthenticated;
        public bool _showSocial;
        public bool _showLogin;
        public string _baseSocialUrl;
        public EventHandler _performLogin;
        public Command _loginPressed;
        public Command _reloadWebview;
        /// <summary>
        /// Filled instead of BaseSocialUrl when the player is signed out at construction.
        /// </summary>
        public string DelayedUrl = "";
        private EventHandler<bool> _onAuthentication;
        private bool _shouldEvalDeeplinks;

        private List<string> _extraCallbacks = new List<string>(); // To add extra callbacks to social
        
        public bool IsLoading
        {
            get { return _isLoading; }
            set { SetProperty(ref _isLoading, value); }
        }

        public double LoadingLayerOpacity
        {
            get { return _loadingLayerOpacity; }
            set { SetProperty(ref _loadingLayerOpacity, value); }
        }

        public bool IsNotLoading
        {
            get { return _isNotLoading; }
            set { SetProperty(ref _isNotLoading, value); }
        }

        public string BaseSocialUrl
        {
            get { return _baseSocialUrl; }
            set { SetProperty(ref _baseSocialUrl, value); }
        }

        public bool IsAuthenticated
        {
            get { return _isAuthenticated; }
            set { SetProperty(ref _isAuthenticated, value); }
        }

        public bool ShowSocial
        {
            get { return _showSocial; }
            set { SetProperty(ref _showSocial, value); }
        }

        public EventHandler PerformLogin
        {
            get { return _performLogin; }
            set { SetProperty(ref _performLogin, value); }
        }

        public Command LoginPressed
        {
            get { return _loginPressed; }
            set { SetProperty(ref _loginPressed, value); }
        }

        public Command ReloadWebview
        {
            get { return _reloadWebview; }
            set { SetProperty(ref _reloadWebview, value); }
        }

        public bool ShowLogin
        {
            get { return _showLogin; }
            set { SetProperty(ref _showLogin, value); }
        }
        /// <summary>
        /// The constructor sets these to the private handlers, so the same delegates are used both
        /// to subscribe and to unsubscribe.
        /// </summary>
        public event EventHandler SocialLoginEvent;
        public event EventHandler SocialLogoutEvent;
        public bool ShouldEvalDeeplinks
        {
            get { return _shouldEvalDeeplinks; }
            set { SetProperty(ref _shouldEvalDeeplinks, value); }
        }

        public SocialHomePageViewModel(IGamingNetworkEngine networkEngine, IAuthenticationModule authenticationModule, bool shouldEvalDeeplinks, List<string> queryItems = null, Command reloadWebview = null, EventHandler<bool> onAuthentication = null)
        {
            IsLoading = true;
            IsNotLoading = false;
            LoadingLayerOpacity = 1;
            _networkEngine = networkEngine;
            _authenticationModule = authenticationModule;
            _onAuthentication = onAuthentication;

            // GetUrlFromDeeplink chooses the base URL by the same flag.
            var socialUrl = BuildUrl(FeatureManager.IsSocial_Served_By_Sportsbook_Enabled() ?  _networkEngine.SocialSportsbookBase.BaseUri.ToString() : _networkEngine.SocialBase.BaseUri.ToString(), queryItems);
            var addLoadingSpinnerTimeout = FeatureManager.IsSocialLoadingSpinnerTimeoutEnabled();

            var deeplinkContext = SocialApp.Instance.DependencyLocator.Get<Interfaces.ISocialDeeplinkContext>();

            // A pending deeplink replaces the query items entirely, but only when deeplink
            // evaluation was requested. The context is not cleared here.
            if (deeplinkContext.QueryParams != null && shouldEvalDeeplinks)
            {
                socialUrl = GetUrlFromDeeplink(deeplinkContext.QueryParams);
            }

            if (_authenticationModule.IsLoggedIn)
            {
                BaseSocialUrl = socialUrl;
            }
            else
            {
                DelayedUrl = socialUrl;
            }

            SocialLoginEvent = OnSocialLoginEvent;
            SocialLogoutEvent = OnSocialLogoutEvent;
            // Set before subscribing, so later login and logout events keep it current.
            IsAuthenticated = authenticationModule.IsLoggedIn;
            _authenticationModule.LoggedIn += SocialLoginEvent;
            _authenticationModule.LoggedOut += SocialLogoutEvent;

            // Reads the field when the command executes, so a handler attached after construction,
            // as SocialViewFactory does, is used.
            LoginPressed = new Xamarin.Forms.Command(() =>
            {
                if (_performLogin != null)
                    _performLogin(this, null);
            });

            ShowLogin = true;

            ReloadWebview = reloadWebview;
            ShouldEvalDeeplinks = shouldEvalDeeplinks;

            if (addLoadingSpinnerTimeout)
            {
                // After 2000 ms the loading layer is dimmed to 0.5; the change is posted to the
                // UI thread.
                Task.Delay(2000).ContinueWith(t => Device.BeginInvokeOnMainThread(() => LoadingLayerOpacity = 0.5));
            }
        }

        public void UnsubLoginHandlers()
        {
            _authenticationModule.LoggedIn -= SocialLoginEvent;
            _authenticationModule.LoggedOut -= SocialLogoutEvent;
        }

        public void AddExtraCallback(string extraCallback)
        {
            _extraCallbacks.Add(extraCallback);
        }

        public List<string> GetExtraCallbacks()
        {
            return _extraCallbacks;
        }

        public string GetUrlFromDeeplink(List<string> queryItems)
        {
            return BuildUrl(FeatureManager.IsSocial_Served_By_Sportsbook_Enabled() ? _networkEngine.SocialSportsbookBase.BaseUri.ToString() : _networkEngine.SocialBase.BaseUri.ToString(), queryItems);
        }

        /// <summary>
        /// Appends items in order. '#' items are held back and added last, with the last one
        /// winning. '?' or '&amp;' items are appended as they are, and other items become path
        /// segments. fromApp=1 is joined with '&amp;' if a query item was seen and with '?'
        /// otherwise. For example, B with ["bettinggroup", "?x=1", "#t"] gives
        /// B/bettinggroup?x=1&amp;fromApp=1#t.
        /// </summary>
        private string BuildUrl(string socialBaseUrl, List<string> queryItems)
        {
            var url = socialBaseUrl;

            // Null or empty items give B?fromApp=1.
            if (queryItems == null || queryItems.Count == 0)
            {
                return url + "?fromApp=1";
            }

            string fragment = null;
            var queryParam = false;
            queryItems.ForEach(q =>
            {
                // Add hash fragment to end of url;
                if (q.StartsWith("#"))
                {
                    fragment = q;
                }
                else if (q.StartsWith("?") || q.StartsWith("&"))
                {
                    url += q;
                    queryParam = true;
                }
                else
                {
                    url += "/" + q;
                }
            });

            url += queryParam ? "&fromApp=1" : "?fromApp=1";
            url += fragment != null ? fragment : "";
            return url;
        }

        /// <summary>
        /// Removes the same two handlers as UnsubLoginHandlers.
        /// </summary>
        public void Dispose()
        {
            _authenticationModule.LoggedIn -= SocialLoginEvent;
            _authenticationModule.LoggedOut -= SocialLogoutEvent;
        }

        /// <summary>
        /// Runs on login. It marks the model authenticated, passes true to the callback, then
        /// reloads only if ReloadWebview is set and can execute.
        /// </summary>
        private void OnSocialLoginEvent(object sender, EventArgs eventArgs)
        {
            IsAuthenticated = true;

            if (_onAuthentication != null)
            {
                _onAuthentication(this, true);
            }

            if (ReloadWebview != null && ReloadWebview.CanExecute(null))
            {
                ReloadWebview.Execute(null);
            }
        }

        /// <summary>
        /// Logout triggers no reload. It only updates the state and passes false to the callback.
        /// </summary>
        private void OnSocialLogoutEvent(object sender, EventArgs eventArgs)
        {
            IsAuthenticated = false;

            if (_onAuthentication != null)
            {
                _onAuthentication(this, false);
            }
        }
    }
}
