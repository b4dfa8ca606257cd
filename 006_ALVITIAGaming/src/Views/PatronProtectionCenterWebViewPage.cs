/*
 * A web view page that intercepts navigation to links listed in a remote config value. When the
 * user is signed out, it cancels the navigation, starts a login and remembers the first blocked
 * URL. Once the user signs in, the page loads that URL. From then on, and also as soon as a gated
 * link is followed while signed in, link checking stops and a logout removes the page from the
 * navigation stack. Web view cleanup is left to the back button rather than to the page
 * disappearing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ALVITIA.Ident.Native.Authentication;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.WebViewIntegration;
using ALVITIA.Native.Interfaces;
using Newtonsoft.Json;
using Xamarin.Forms;

namespace ALVITIA.Gaming.Views
{
    public class PatronProtectionCenterWebViewPage : GenericWebViewPage
    {
        readonly IUserSessionModule _userSessionModule;
        readonly IAuthenticationModule _authenticationModule;
        readonly INavigationContext _navigationContext;
        readonly IRemoteConfigUtility _remoteConfigUtility;
        readonly IXamarinTracker _xamarinTracker;
        /// <summary>
        /// Empty means no blocked URL is pending; only the first gated URL tried while signed out
        /// is kept.
        /// </summary>
        string _urlToNavigateTo = "";
        /// <summary>
        /// Set once gating ends, so OnAppearing knows to restore the logout handler that
        /// OnDisappearing removed.
        /// </summary>
        bool _dismissOnLogout;
        const string GAMING_PATRON_PROTECTION_CENTER_GATED_LINKS = "Gaming_PatronProtectionCenterGatedLinks";

        public PatronProtectionCenterWebViewPage(
            WebViewSource source, 
            bool didKickOffFromFTUE = false, 
            bool shouldDismissOnLogout = false) : base(source, didKickOffFromFTUE, shouldDismissOnLogout)
        {
            _userSessionModule = App.DependencyLocator.Get<IUserSessionModule>();
            _authenticationModule = App.DependencyLocator.Get<IAuthenticationModule>();
            _navigationContext = App.DependencyLocator.Get<INavigationContext>();
            _remoteConfigUtility = App.DependencyLocator.Get<IRemoteConfigUtility>();
            _xamarinTracker = App.DependencyLocator.Get<IXamarinTracker>();
            _webView.Navigating += HandleGatedLinksAsync;

            // Only a signed-out user needs the redirect after login; a signed-in user passes
            // straight through HandleGatedLinksAsync.
            if (!_authenticationModule.IsLoggedIn)
            {
                _authenticationModule.LoggedIn += RedirectToLimitsPage;
            }
        }

        void RedirectToLimitsPage(object sender, EventArgs args)
        {
            // A login not started from a gated link leaves the URL empty, so the handler stays
            // subscribed for a later one.
            if (_urlToNavigateTo != "")
            {
                _webView.Reload();
                _webView.Uri = _urlToNavigateTo;
                // Gating is dropped and a logout now dismisses the page.
                _webView.Navigating -= HandleGatedLinksAsync;
                _authenticationModule.LoggedIn -= RedirectToLimitsPage;
                _authenticationModule.LoggedOut += Dismiss;
                _dismissOnLogout = true;
            }
        }

        private async void HandleGatedLinksAsync(object sender, WebNavigatingEventArgs args)
        {
            if (!IsLinkGated(args.Url))
            {
                return;
            }
            if (!_authenticationModule.IsLoggedIn)
            {
                // Cancel has to be set before the first await, because the navigation event has
                // already returned by the time the login finishes.
                args.Cancel = true;
                if (_urlToNavigateTo == "")
                {
                    _urlToNavigateTo = args.Url;
                }
                await _userSessionModule.AttemptLogin(Application.Current as App, "PatronProtectionPage", false);
                // if the user doesn't login, clear the url so that the next time they try to navigate to a new page, the login flow kicks off again
                if (!_authenticationModule.IsLoggedIn) 
                {
                    _urlToNavigateTo = "";
                }
            }
            else
            {
                // A signed-in user reaching a gated link ends gating for this page, the same way
                // as the redirect after login.
                _webView.Navigating -= HandleGatedLinksAsync;
                _authenticationModule.LoggedOut += Dismiss;
                _dismissOnLogout = true;
            }
        }

        private void Dismiss(object sender, System.EventArgs e)
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                // Runs on the main thread, and the check skips pages already removed from the
                // stack.
                if (_navigationContext.NavigationStack.Contains(this))
                {
                    _navigationContext.RemovePage(this);
                }
            });
        }

        private bool IsLinkGated(string url)
        {
            var jsonObjectString = "";
            try
            {
                jsonObjectString = _remoteConfigUtility.GetConfigValue(GAMING_PATRON_PROTECTION_CENTER_GATED_LINKS);
                // The link is gated when any configured path occurs anywhere in the URL; a null at
                // any step, such as a missing config value or path list, gives false. For example,
                // a path "limits" gates every URL containing "limits".
                return !string.IsNullOrWhiteSpace(JsonConvert.DeserializeObject<AuthenticatedWebViewPathsFirebaseObject>(jsonObjectString)?.AuthenticatedWebViewPaths?.FirstOrDefault<string>(url.Contains));
            }
            catch (Exception e)
            {
                // A parse failure is logged with the raw JSON and treated as not gated, so the
                // navigation goes ahead.
                var attr = new Dictionary<string, object>
                {
                    { "Context", "Gaming_PatronProtectionCenterGatedLinks_FirebaseFailedToParse"  },
                    { "JSONString", jsonObjectString },
                    { "ExceptionMessage", e.Message },
                    { "ExceptionStackTrace", e.StackTrace }
                };
                _xamarinTracker.TrackEvent("TrackedGenericEvent", attr, false);
                return false;
            }
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            if (_dismissOnLogout)
            {
                // Removing before adding keeps a single subscription even if OnAppearing runs
                // twice in a row.
                _authenticationModule.LoggedOut -= Dismiss;
                _authenticationModule.LoggedOut += Dismiss;
            }
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            // While hidden, a logout does not dismiss the page; OnAppearing restores the handler.
            _authenticationModule.LoggedOut -= Dismiss;
        }

        protected override void CleanupWebviewOnDisappearing()
        {
            // overridden so we can explicitly decide when to cleanup
        }

        protected override bool OnBackButtonPressed()
        {
            CleanupWebview();
            // Detached so a later login does not redirect a page that is being left.
            _authenticationModule.LoggedIn -= RedirectToLimitsPage;
            return base.OnBackButtonPressed();
        }
    }
}
