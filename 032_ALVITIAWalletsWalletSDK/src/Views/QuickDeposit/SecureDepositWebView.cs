/*
 * Hosts the secure deposit pages and steers each navigation. Hosts that match a fixed substring or
 * are flagged by the Firebase retriever are cancelled and opened outside the app. The OAuth login
 * URL is cancelled and run through WebAuthenticatorService, and every other URL goes to
 * SecureDepositUrlParser together with the SuccessfulDeposit delegate. Page calls named logout and
 * refreshCookies are relayed as events, and on iOS a page call named open goes to the system
 * browser.
 */
using System;
using System.Collections.Generic;
using ALVITIA.Native.Misc;
using ALVITIA.Native.Interfaces;
using ALVITIA.Gaming.Networking;
using ALVITIA.Inf.WebViewIntegration;
using ALVITIA.Wallets.WalletSDK.Interfaces;
using ALVITIA.Wallets.WalletSDK.Models;
using ALVITIA.Wallets.WalletSDK.Models.Contracts.PaymentsApi;
using ALVITIA.Wallets.WalletSDK.Services;
using ALVITIA.Wallets.WalletSDK.Util;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace ALVITIA.Wallets.WalletSDK.Views.QuickDeposit
{
    public class SecureDepositWebView : BaseWebView, IDisposable
    {
        private SecureDepositUrlParser _secureDepositUrlParser;
        private readonly AbstractWalletConfiguration _walletConfig;
        private IGamingNetworkEngine _gamingNetworkEngine;
        private readonly IFirebaseInformationRetriever _firebaseInformationRetriever;

        public event EventHandler<PaymentResponse> SuccessfulDeposit;

        public SecureDepositWebView(IConfigureBaseWebView configure, AbstractWalletConfiguration walletConfig, IGamingNetworkEngine networkEngine, IFirebaseInformationRetriever firebaseInformationRetriever) : base(configure, false)
        {
            _secureDepositUrlParser = new SecureDepositUrlParser();
            _walletConfig = walletConfig;
            _gamingNetworkEngine = networkEngine;
            _firebaseInformationRetriever = firebaseInformationRetriever;

            // This must be set before SetupWindowFunctions, which reads it to decide whether to
            // register the open callback.
            IOSWebViewEnableWindowOpen = true;

            SetupWindowFunctions();

            Navigating += SecureDepositWebView_Navigating;
        }

        private void SecureDepositWebView_Navigating(object sender, WebNavigatingEventArgs e)
        {
            try
            {
                // new Uri throws on a null or malformed URL. The catch below still passes the raw
                // URL to the parser.
                var url = new Uri(e.Url);
                var host = url.Host;
                if (host.ToLower().Contains("venmo") || _firebaseInformationRetriever.FinancialPlatform_ShouldOpenPageInExternalBrowser(host.ToLower()))
                {
                    e.Cancel = true;
                    Launcher.OpenAsync(url);
                }
                // This if statement will catch the OAuth login and what to do next
                else if (e.Url.Contains(WebAuthenticatorService.TrustlyOauthLoginString))
                {
                    e.Cancel = true;
                    // The authentication session starts on the main thread. The page script runs
                    // only when the session reports Authenticated, so any other result leaves the
                    // cancelled navigation where it was.
                    Device.BeginInvokeOnMainThread(async () =>
                    {
                        if (await WebAuthenticatorService.InitiateAuthenticationSessionAsync(e.Url) == WebAuthenticatorServiceResult.Authenticated)
                        {
                            Eval("window.proceedToTrustlyChooseAccount();");
                        }
                    });
                }
                else
                {
                    // Every URL not diverted above reaches the parser here. The navigation service
                    // comes from the static WalletModule locator, so a WalletModule must already
                    // have been constructed.
                    _secureDepositUrlParser.CatchWebViewRedirect(e.Url.ToString(), SuccessfulDeposit, _walletConfig, WalletModule.DependencyLocator.Get<INavigationService>());
                }
            }
            catch (Exception ex)
            {
                WalletsEventTracker.TrackEvent("Exception", new Dictionary<string, object>{
                    { "Class", "SecureDepositWebView"},
                    { "ExceptionMessage" , ex.Message},
                    { "InnerExceptionMessage" , ex.InnerException}
                });
                // After the failure is logged, the parser gets one more try with the same URL. A
                // second failure is only logged, so no exception leaves the navigation handler.
                try
                {
                    _secureDepositUrlParser.CatchWebViewRedirect(e.Url.ToString(), SuccessfulDeposit, _walletConfig, WalletModule.DependencyLocator.Get<INavigationService>());
                }
                catch (Exception ex2)
                {
                    WalletsEventTracker.TrackEvent("Exception", new Dictionary<string, object>{
                        { "Class", "SecureDepositWebView"},
                        { "ExceptionMessage" , ex2.Message},
                        { "InnerExceptionMessage" , ex2.InnerException}
                    });
                }
            }
        }

        public event EventHandler Logout;
        public event EventHandler RefreshCookies;
        private void SetupWindowFunctions()
        {
            RegisterLegacyNativeWindowFunctionCallback("logout", LogoutCallbackListener);
            RegisterLegacyNativeWindowFunctionCallback("refreshCookies", RefreshCookiesCallbackListener);

            // The open callback is registered only on iOS, and only when the flag set in the
            // constructor is true.
            if (IOSWebViewEnableWindowOpen && Device.RuntimePlatform == Device.iOS)
            {
                RegisterLegacyNativeWindowFunctionCallback<string>("open", WindowOpenListenerAsync);
            }
        }

        private void LogoutCallbackListener()
        {
            Logout?.Invoke(this, EventArgs.Empty);
            WalletsEventTracker.TrackEvent("LogoutEventInvoked", null);
        }

        private void RefreshCookiesCallbackListener()
        {
            RefreshCookies?.Invoke(this, EventArgs.Empty);
            WalletsEventTracker.TrackEvent("RefreshCookiesInvoked", null);
        }

        /// <summary>
        /// This is async void, so the catch below is what stops a failing Browser.OpenAsync from
        /// being rethrown on the calling context.
        /// </summary>
        private async void WindowOpenListenerAsync(string url)
        {
            try
            {
                await Browser.OpenAsync(url);
            }
            catch (Exception ex)
            {
                WalletsEventTracker.TrackEvent("Exception", new Dictionary<string, object>{
                    { "Class", "SecureDepositWebView"},
                    { "ExceptionMessage" , ex.Message},
                    { "InnerExceptionMessage" , ex.InnerException}
                });
            }
        }

        /// <summary>
        /// The class lists IDisposable itself, so IDisposable.Dispose maps to this method, which
        /// only detaches the Navigating handler. Because of the new modifier, a call through a
        /// base-class reference does not run it.
        /// </summary>
        public new void Dispose()
        {
            Navigating -= SecureDepositWebView_Navigating;
        }
    }
}
