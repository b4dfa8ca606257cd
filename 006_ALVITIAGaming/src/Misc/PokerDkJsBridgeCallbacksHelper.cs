/*
 * Binds poker web-view bridge messages to native actions. The constructor resolves services from
 * the dependency locator, and RegisterPokerCallbacks must then be called to register handlers for
 * corrective actions, deep links, balance updates and opening a game. Deep links are sent as a
 * messaging-center message from the web view; in hand-history mode, a link naming a valid game
 * variant opens the hand-history view instead. Balance updates refresh the user profile on the
 * main thread, and any failure is reported to the poker event tracker.
 */
using System;
using System.Collections.Generic;
using ALVITIA.Gaming.Networking;
using ALVITIA.Inf.WebViewIntegration;
using ALVITIA.Native;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Misc;
using ALVITIA.Native.Models;
using ALVITIA.Poker.Coordinators;
using ALVITIA.Poker.Exceptions;
using ALVITIA.Poker.Models;
using ALVITIA.Poker.Services;
using ALVITIA.Poker.Tracking;
using ALVITIA.Ident.Native.Verification;
using ALVITIA.Ident.Native.Verification.Flows;
using ALVITIA.Ident.Native.Verification.Models;

namespace ALVITIA.Gaming.Misc
{
    public class PokerDkJsBridgeCallbacksHelper
    {
        /// <summary>
        /// Names the web page uses to call these bridge callbacks.
        /// </summary>
        const string CORRECTIVE_ACTIONS = "NATIVE_CORRECTIVE_ACTIONS";
        const string OPEN_APP_DEEP_LINK = "OPEN_APP_DEEPLINK";
        const string UPDATE_USER_BALANCE = "UPDATE_USER_BALANCE";
        readonly IGamingNetworkEngine _gamingNetworkEngine;
        readonly IFixPermissionFlow _fixPermissionFlow;
        readonly IUserProfileModule _userProfileModule;
        readonly IPokerEventTrackingService _pokerEventTrackingService;
        readonly IXamarinTracker _xamarinTracker;
        readonly BaseWebView _webView;

        public PokerDkJsBridgeCallbacksHelper(BaseWebView webView)
        {
            _gamingNetworkEngine = App.DependencyLocator.Get<IGamingNetworkEngine>();
            _fixPermissionFlow = App.DependencyLocator.Get<IFixPermissionFlow>();
            _userProfileModule = App.DependencyLocator.Get<IUserProfileModule>();
            _pokerEventTrackingService = App.DependencyLocator.Get<IPokerEventTrackingService>();
            _xamarinTracker = App.DependencyLocator.Get<IXamarinTracker>();
            _webView = webView;
        }

        async void OnNativeCorrectiveActionsAsync(string pokerAction)
        {
                 // Starts the fix-permission flow against the sportsbook base URI with the
                 // sportsbook play and corrective permissions, passing the requested poker action
                 // as a one-item list.
                 await _fixPermissionFlow.Start(_gamingNetworkEngine.SportsbookBase.BaseUri.ToString(), DKPermissions.AppPermissionPlay(PermissionType.SportsBook), DKPermissions.AppCorrectiveActionPlay(PermissionType.SportsBook),
                    true, FixPermissionContext.Betting, new List<string> { pokerAction });
        }

        void OnOpenAppDeepLink(string deeplink)
        {
            // Without a web view there is no sender for the message, so the case is logged as a
            // generic event and dropped.
            if (_webView == null)
            {
                _xamarinTracker.TrackEvent("TrackedGenericEvent", new Dictionary<string, object>()
                {
                    { "Context", $"Poker-OnOpenAppDeeplink-NullWebview" }
                }, false);
                return;
            }

            // The Uri constructor throws if deeplink is not an absolute URI.
            Xamarin.Forms.MessagingCenter.Send<Xamarin.Forms.WebView, Uri>(_webView, DKGamingMessagingCenterKeys.OpenNativePlayDK.ToString(), new Uri(deeplink));
        }

        async void OnUserBalanceUpdatedAsync()
        {
            UserProfileModel userModel = null;
            try
            {
                await Xamarin.Forms.Device.InvokeOnMainThreadAsync(async () =>
                {
                    userModel = await _userProfileModule.UpdateAndGetUserInfoAsync();
                    // A null profile is turned into an exception, so the same catch reports it as
                    // a failed request.
                    if (userModel == null)
                    {
                        throw new NullUserProfileResponseException("NullUserProfileResponse");
                    }
                });
            }
            catch (Exception ex)
            {
                // userModel is null here when the request threw or returned nothing, so both
                // response fields fall back to empty strings.
                _pokerEventTrackingService.TrackEvent(new Dictionary<string, object>()
                {
                    { "Action", PokerLobbyAction.UpdateBalanceCallback.ToString() },
                    { "ResponseUserKey", userModel?.UserKey ?? "" },
                    { "ResponseBalance", userModel?.TotalBalanceOptional.ToString() ?? "" }
                }, ex);
            }
        }

        public void RegisterPokerCallbacks(bool isPokerHandHistory = false)
        {
            // Every registration is skipped when no web view was given.
            _webView?.RegisterNativeCallback<string>(CORRECTIVE_ACTIONS, OnNativeCorrectiveActionsAsync);

            // The OPEN_APP_DEEP_LINK name gets one of two handlers, chosen by isPokerHandHistory.
            if (isPokerHandHistory)
            {
                _webView?.RegisterNativeCallback<string>(OPEN_APP_DEEP_LINK, OnOpenAppDeeplinkFromHandHistory);
            }
            else
            {
                _webView?.RegisterNativeCallback<string>(OPEN_APP_DEEP_LINK, OnOpenAppDeepLink);
            }

            _webView?.RegisterNativeCallback(UPDATE_USER_BALANCE, OnUserBalanceUpdatedAsync);
            _webView?.RegisterNativeCallback<PokerGameModel>(ALVITIA.Gaming.Views.PokerDkJsBridgeCallbackNames.OpenGameView, OnOpenPokerGameViewAsync);
        }

        /// <summary>The lobby's table or tournament tap: the game client opens for the game it names.</summary>
        async void OnOpenPokerGameViewAsync(PokerGameModel pokerGameModel) =>
            await NativeApp.Instance.DependencyLocator.Get<IPokerGameCoordinator>().LaunchPokerGameClientAsync(pokerGameModel, PokerLobbyAction.GameLaunched);

        async void OnOpenAppDeeplinkFromHandHistory(string deeplink)
        {
            string gameVariant;
            var uri = new Uri(deeplink);

            // Only a path of exactly two parts qualifies: for /x/y, Segments is "/", "x/", "y", so
            // gameVariant is "y". Any other shape falls back to the generic deep-link handler.
            if (uri.Segments.Length == 3)
            {
                gameVariant = uri.Segments[2];
            }
            else
            {
                OnOpenAppDeepLink(deeplink);
                return;
            }

            var queryParams = uri.Query;
            // The query parameters are checked against the variant, and a link that fails the
            // check also falls back to the generic handler.
            var deeplinkParams = System.Web.HttpUtility.ParseQueryString(queryParams);

            var deeplinkValidationResult = PokerGameVariants.ValidatePokerDeepLink(gameVariant, deeplinkParams);
            if (!deeplinkValidationResult.IsValid)
            {
                OnOpenAppDeepLink(deeplink);
                return;
            }

            await NativeApp.Instance.DependencyLocator.Get<IPokerGameCoordinator>().LaunchPokerGameHandHistoryViewAsync(deeplink, gameVariant, PokerLobbyAction.HandHistory);
        }
    }
}
