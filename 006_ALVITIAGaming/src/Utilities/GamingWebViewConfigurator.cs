/*
 * Connects named messages from web content in a BaseWebView to native app actions. Configure
 * registers each handler under its message key. Handlers get services from App.DependencyLocator,
 * except the identity refresh, which uses the authentication module given to the constructor.
 * Handlers that take a string receive a JSON payload and deserialize it into WebViewModel or
 * NativeShare. Several handlers catch exceptions and log them to analytics, and the share handler
 * reports them as a tracked event instead.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Misc;
using ALVITIA.Native.Utilities;
using ALVITIA.Ident.Location.Interfaces;
using ALVITIA.Ident.Native.Authentication;
using ALVITIA.Inf.WebViewIntegration;
using FendeFen.EventTracker.Xamarin;
using Xamarin.Essentials;
using Xamarin.Forms;
using ALVITIA.Gaming.Extensions;
using Xamarin.CommunityToolkit.Extensions;


namespace ALVITIA.Gaming.Utilities
{
    public class GamingWebViewConfigurator : IConfigureBaseWebView
    {
        private readonly IAuthenticationModule _authenticationModule;

        public IDKAppHostProvider AppHostProvider { get; }

        public GamingWebViewConfigurator(IDKAppHostProvider appHostProvider, IAuthenticationModule authenticationModule)
        {
            AppHostProvider = appHostProvider;
            _authenticationModule = authenticationModule;
        }

        public void Configure(BaseWebView webView)
        {
            // Each name is the key the page sends; REFRESH_COOKIES is wrapped in a lambda while
            // the rest are method groups, and the two generic registrations receive the message
            // payload as a string.
            webView.RegisterNativeCallback("GEOLOCATE_ON_APP", OnGeoLocationRequested);
            webView.RegisterNativeCallback("LOGIN", OnLogin);
            webView.RegisterNativeCallback("LOGOUT", OnLogout);
            webView.RegisterNativeCallback("DEPOSIT", OnDeposit);
            webView.RegisterNativeCallback("REFRESH_COOKIES", () => OnRefreshCookiesAsync());
            webView.RegisterNativeCallback<string>("OPEN_NEW_WEBVIEW", OnOpenNewWebView);
            webView.RegisterNativeCallback("OPEN_NATIVE_CONTACT_US", ShowContactUsCallback);
            webView.RegisterNativeCallback("OPEN_EMAIL_CLIENT", OpenEmailClient);
            webView.RegisterNativeCallback<string>("NATIVE_SHARE", NativeShare);
        }

        private void OnGeoLocationRequested()
        {
            try
            {
                var geolocationModule = App.DependencyLocator.Get<IGeoLocationModule>();
                // Not awaited: the handler returns right after starting a forced refresh tagged
                // "webviewForce".
                geolocationModule.ForceRefreshGeoLocationAsync("webviewForce");
            }
            catch (Exception e)
            {
                App.DependencyLocator.Get<IAnalyticsClient>().LogEmptyCatchException(e);
            }
        }

        void OnLogin()
        {
            App.DependencyLocator.Get<IUserSessionModule>().AttemptLogin(Application.Current as App, "WebView", false);
        }

        void OnLogout()
        {
            SignOutUtil.SignOut("webviewSignout", false, false, false, true);
        }

        void OnDeposit()
        {
            // Runs on a thread-pool task so the web view callback returns at once while the
            // deposit navigation proceeds.
            Task.Run(async () =>
            {
                await App.DependencyLocator.Get<ISecureDepositHelper>().GoToDeposit();
            });
        }

        /// <summary>
        /// Forces an identity refresh (argument true) in the background and logs any failure from
        /// it; the handler returns before the refresh completes.
        /// </summary>
        void OnRefreshCookiesAsync()
        {
            Task.Run(async () =>
            {
                try
                {
                    await _authenticationModule.RefreshIdentity(true);
                }
                catch (Exception e)
                {
                    App.DependencyLocator.Get<IAnalyticsClient>().LogEmptyCatchException(e);
                }
            });
        }

        private void OnOpenNewWebView(string obj)
        {
            try
            {
                // The payload is JSON whose url and title fields fill WebViewModel.
                WebViewModel WebViewObject = JsonConvert.DeserializeObject<WebViewModel>(obj);
                // On Android, a URL containing ".pdf" anywhere opens in the system browser on the
                // main thread; every other case pushes an in-app web view page with the given
                // title.
                if (Device.RuntimePlatform == Device.Android && WebViewObject.url.Contains(".pdf"))
                {
                    Device.BeginInvokeOnMainThread(async () =>
                        await Browser.OpenAsync(WebViewObject.url, BrowserLaunchMode.SystemPreferred));
                }
                else
                {
                    var viewModel = new GenericWebViewViewModel(WebViewObject.url, WebViewObject.title);
                    viewModel.PushWebViewAsync().DKHandleExceptionDefault();
                }
            }
            catch (Exception e)
            {
                App.DependencyLocator.Get<IAnalyticsClient>().LogEmptyCatchException(e);
            }
        }

        // Goes to native app's contact us page
        private void ShowContactUsCallback()
        {
            try
            {
                AuthenticationConfigApp.Instance.HelpCenterLaunch();
            }
            catch (Exception e)
            {
                App.DependencyLocator.Get<IAnalyticsClient>().LogEmptyCatchException(e);
            }
        }

        private void OpenEmailClient()
        {
            EmailUtility.SendEmail("", "");
        }

        private async void NativeShare(string obj)
        {
            try
            {
                // The payload carries Subject and an Items array of Type and Content; NativeShare
                // and Item have only getters, so Json.NET fills them through their constructors,
                // matching parameter names to JSON keys.
                NativeShare NativeShareData = JsonConvert.DeserializeObject<NativeShare>(obj);
                var Subject = NativeShareData.Subject;
                var text = "";
                var url = "";
                // When several items share a type the last one wins, and unknown types are
                // skipped; e.g. items text "A", url "u1", url "u2" leave text "A" and url "u2".
                foreach (Item share in NativeShareData.Items)
                {
                    switch (share.Type)
                    {
                        case "text":
                            text = share?.Content ?? "";
                            continue;
                        case "url":
                            url = share?.Content ?? "";
                            continue;
                        default:
                            continue;
                    }
                }

                // With no url item, the app's IShare dependency service shares subject and text;
                // otherwise the system share sheet is shown with the link.
                if (url.Equals(""))
                {
                    DependencyService.Get<ALVITIA.Gaming.DependencyServices.IShare>().Share(Subject, text);
                    return;
                }

                //just a general share request with a title and a link
                var request = new ShareTextRequest()
                {
                    Title = Subject,
                    Subject = Subject,
                    Text = text,
                    Uri = url
                };

                await Share.RequestAsync(request);
            }
            catch (Exception e)
            {
                // Any failure while parsing or sharing shows a two-second toast and is tracked as
                // SocialShareError with the exception message and stack trace.
                ToastMessageUtil.ShortToast("Something went wrong with the share menu", 2000);
                TrackEvent("SocialShareError",  new Dictionary<string, object> {
                            {"Error Message", e.Message},
                            {"Stack Trace", e.StackTrace}});
            }
        }

        /// <summary>
        /// Sends the event with false as the tracker's third argument, unlike the true passed by
        /// the first-launch tracking.
        /// </summary>
        public void TrackEvent(string name, IDictionary<string, object> props)
        {
            App.DependencyLocator.Get<IXamarinTracker>().TrackEvent(name, props, false);
        }

        /// <summary>
        /// Property names are lowercase to line up with the url and title keys of the
        /// OPEN_NEW_WEBVIEW JSON.
        /// </summary>
        private class WebViewModel
        {
            public string url { get; set; }
            public string title { get; set; }
        }
        
    }
}
