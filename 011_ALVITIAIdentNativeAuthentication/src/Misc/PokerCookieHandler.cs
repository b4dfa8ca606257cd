/*
 * Copies the engine's session cookies into a web view's JavaScript whenever the gch_sb cookie
 * changes. The constructor records the current gch_sb value. CookiesReceived has an event-handler
 * signature and compares the current value with the recorded one. On a change it switches to the
 * main thread, logs which cookies are present, records the new value and calls the page's
 * ShareNativeCookies with four name, value and domain entries. Failures in that call are reported
 * as tracking events and are not rethrown.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using ALVITIA.Inf.Native;
using ALVITIA.Inf.WebViewIntegration;
using ALVITIA.Ident.Native.Authentication;
using ALVITIA.Gaming.Networking;
using ALVITIA.Native;
using ALVITIA.Native.Interfaces;
using ALVITIA.Inf.Native.Networking;

namespace ALVITIA.Ident.Native.Authentication.Misc
{
    public class PokerCookieHandler
    {
        /// <summary>
        /// One entry in the list sent to the page script: the cookie value, its domain and its
        /// name.
        /// </summary>
        private class PokerCookieShare
        {
            public PokerCookieShare(string value, string domain, string name)
            {
                this.Value = value;
                this.Domain = domain;
                this.Name = name;
            }

            public string Value { get; }
            public string Domain { get; }
            public string Name { get; }
        }

        private readonly IGamingNetworkEngine _gamingNetworkEngine;
        private readonly IAuthenticationModule _authenticationModule;
        private readonly IXamarinTracker _xamarinTracker;
        private BaseWebView _webView;
        /// <summary>
        /// The gch_sb value last pushed to the page, or the value read at construction; used to
        /// skip repeated events.
        /// </summary>
        private string _lastGchSbCookieValue;

        public PokerCookieHandler(BaseWebView webView)
        {
            _gamingNetworkEngine = NativeApp.Instance.DependencyLocator.Get<IGamingNetworkEngine>();
            _authenticationModule = NativeApp.Instance.DependencyLocator.Get<IAuthenticationModule>();
            _xamarinTracker = NativeApp.Instance.DependencyLocator.Get<IXamarinTracker>();
            _webView = webView;
            // Recorded here, so an event that finds the same gch_sb as at creation sends nothing.
            _lastGchSbCookieValue = _gamingNetworkEngine.Api.Cookies["gch_sb"];
        }

        public void CookiesReceived(object sender, EventArgs args)
        {
            var newGch = _gamingNetworkEngine.Api.Cookies["gch_sb"];

            // Exits when logged out, when there is no web view, when gch_sb is blank or when it is
            // unchanged; changes to jwe, iv or jws_gs alone never trigger a sync.
            if ((!_authenticationModule.IsLoggedIn) ||
                (_webView is null) ||
                string.IsNullOrWhiteSpace(newGch) ||
                (_lastGchSbCookieValue == newGch))
            {
                return;
            }

            if (_webView != null)
            {
                Device.BeginInvokeOnMainThread(async () =>
                {
                    TrackCookieUpdate();
                    // Recorded before the script call, so a failed call is not retried for the
                    // same gch_sb value.
                    _lastGchSbCookieValue = newGch;

                    try
                    {
                        var cookiesToSync = new List<PokerCookieShare>();
                        // use localhost so the json does not stringify escapes for the "." in the URL
                        var localhostStandIn = ".localhost"; 
                        // Cookie values are read again here on the main thread, so they can differ
                        // from newGch, which was read before the dispatch.
                        cookiesToSync.Add(new PokerCookieShare(_gamingNetworkEngine.Api.Cookies["gch_sb"], localhostStandIn, "gch_sb"));
                        cookiesToSync.Add(new PokerCookieShare(_gamingNetworkEngine.Api.Cookies["jwe"], localhostStandIn, "jwe"));
                        cookiesToSync.Add(new PokerCookieShare(_gamingNetworkEngine.Api.Cookies["iv"], localhostStandIn, "iv"));
                        cookiesToSync.Add(new PokerCookieShare(_gamingNetworkEngine.Api.Cookies["jws_gs"], localhostStandIn, "jws_gs"));
            
                        await _webView.EvalJavascriptFunctionAsync<string>("ShareNativeCookies", cookiesToSync);
                    }
                    catch (Exception ex)
                    {
                        // The exception message and stack trace are sent as a PokerEvent, and the
                        // exception is then dropped.
                        NativeApp.Instance.DependencyLocator.Get<IXamarinTracker>().TrackEvent("PokerEvent", new Dictionary<string, object>
                        {
                            { "Context", "PokerCookieHelper_Exception" },
                            { "ExceptionMessage", ex.Message },
                            { "ExceptionStackTrace", ex.StackTrace}
                        });
                    }
                });
            }
        }

        /// <summary>
        /// Logs the web view URI and whether each of the four cookies is non-empty, but not the
        /// cookie values.
        /// </summary>
        private void TrackCookieUpdate()
        {
            var parameters = new Dictionary<string, object>();
            parameters.Add("Context", "PokerCookieHandler_GchUpdate");
            parameters.Add("Url", _webView.Uri);
            parameters.Add("gch_sb", !string.IsNullOrEmpty(_gamingNetworkEngine.Api.Cookies["gch_sb"]));
            parameters.Add("jwe", !string.IsNullOrEmpty(_gamingNetworkEngine.Api.Cookies["jwe"]));
            parameters.Add("iv", !string.IsNullOrEmpty(_gamingNetworkEngine.Api.Cookies["iv"]));
            parameters.Add("jws_gs", !string.IsNullOrEmpty(_gamingNetworkEngine.Api.Cookies["jws_gs"]));
            _xamarinTracker.TrackEvent("TrackedGenericEvent", parameters);
        }
    }
}
