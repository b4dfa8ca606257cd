/*
 * Opens the poker game client in a modal web view page, closes it again, and tracks each launch,
 * dismissal and deposit tap. A launch first dismisses any game already showing, builds a fresh
 * page whose view model raises close and deposit events, and then pushes that page inside a gated
 * action. The game URI is built from the network engine's poker base address plus a site-specific
 * path. IsPokerGameWebViewVisible, _currentGameLaunched and the LoggedOut subscription are set
 * during a launch and cleared during a dismissal, so changes to one side must keep the other side
 * matching.
 */
using System.Threading.Tasks;
using System.Net;
using System.Collections.Generic;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Gaming.Networking;
using ALVITIA.Gaming.Models;
using ALVITIA.Native.Interfaces;
using ALVITIA.Ident.Native.Authentication;
using IAuthenticationModule = ALVITIA.Ident.Native.Authentication.IAuthenticationModule;
using Xamarin.Forms;
using ALVITIA.Native.Misc;
using System;
using ALVITIA.Native;
using ALVITIA.Casino.CustomRenderedViews;
using ALVITIA.Inf.WebViewIntegration;
using ALVITIA.Gaming.ProductConfig;
using ALVITIA.Gaming.ProductConfig.ProductConfigurations;
using ALVITIA.Poker.Coordinators;
using ALVITIA.Poker.Coordinators.Tracking;
using ALVITIA.Poker.Models;
using ALVITIA.Poker.Pages;
using ALVITIA.Poker.Services;
using ALVITIA.Poker.ViewModels;
using PokerLobbyAction = ALVITIA.Poker.Tracking.PokerLobbyAction;

namespace ALVITIA.Gaming.Poker
{
    public class PokerGameCoordinator : IPokerGameCoordinator
    {
        private readonly INavigationContext _navigationContext;
        private readonly IGamingNetworkEngine _gamingNetworkEngine;
        private readonly ISecureDepositHelper _secureDepositHelper;
        private readonly IPokerEventTrackingService _pokerEventTrackingService;
        private readonly IUserProfileModule _userProfileModule;
        private readonly IAuthenticationModule _authenticationModule;
        private readonly IGatedActionUtility _gatedActionUtility;

        /// <summary>
        /// True for the duration of one launch attempt; the finally block resets it whether the
        /// launch succeeds or fails.
        /// </summary>
        private bool _isBusy;
        /// <summary>
        /// Blocks repeated close taps while a dismissal is still being awaited.
        /// </summary>
        private bool _closingPokerGameWebpage;
        /// <summary>
        /// Model of the game on screen; dismissal tracking reads it, and it is cleared as soon as a
        /// dismissal is scheduled.
        /// </summary>
        private PokerGameModel _currentGameLaunched;

        /// <summary>
        /// Guards both launching and dismissing: it becomes true only after the modal push
        /// completes and false only after the pop completes.
        /// </summary>
        public bool IsPokerGameWebViewVisible { get; set; } = false;

        public bool IsBusy
        {
            get => _isBusy;
            set => _isBusy = value;
        }

        public PokerGameCoordinator(INavigationContext navigationContext, IGamingNetworkEngine gamingNetworkEngine, ISecureDepositHelper secureDepositHelper, IPokerEventTrackingService pokerEventTrackingService, IUserProfileModule userProfileModule, IAuthenticationModule authenticationModule, IGatedActionUtility gatedActionUtility)
        {
            _navigationContext = navigationContext ?? throw new ArgumentNullException(nameof(navigationContext));
            _gamingNetworkEngine = gamingNetworkEngine ?? throw new ArgumentNullException(nameof(gamingNetworkEngine));
            _secureDepositHelper = secureDepositHelper ?? throw new ArgumentNullException(nameof(secureDepositHelper));
            _pokerEventTrackingService = pokerEventTrackingService ?? throw new ArgumentNullException(nameof(pokerEventTrackingService));
            _userProfileModule = userProfileModule ?? throw new ArgumentNullException(nameof(userProfileModule));
            _authenticationModule = authenticationModule ?? throw new ArgumentNullException(nameof(authenticationModule));
            _gatedActionUtility = gatedActionUtility ?? throw new ArgumentNullException(nameof(gatedActionUtility));
        }

        /// <summary>
        /// The URI delegate runs later, once the page has been pushed and the poker base address is
        /// read.
        /// </summary>
        public Task LaunchPokerGameClientAsync(PokerGameModel pokerGameModel, PokerLobbyAction action)
            => LaunchAsync(baseUri => ConstructPokerClientLaunchUri(baseUri, pokerGameModel), pokerGameModel);

        /// <summary>
        /// Opens a hand replay in the game client: the same page as a game, on the client's
        /// handhistory route for the site, with the deeplink's query.
        /// </summary>
        public Task LaunchPokerGameHandHistoryViewAsync(string deeplink, string gameVariant, PokerLobbyAction action)
            => LaunchAsync(baseUri => new UriBuilder(ConstructPokerClientLaunchUri(baseUri, new PokerGameModel(gameVariant, new Uri(deeplink).Query)))
            {
                // Replaces the tables path and keeps the query built from the variant and the
                // deeplink's query string, while tracking gets a model built with null in that
                // place. A deeplink that is not an absolute URI makes new Uri throw when the
                // delegate runs inside the launch, where the error is caught and tracked as a
                // failed launch.
                Path = $"handhistory/{GetPokerSE()}"
            }.Uri, new PokerGameModel(gameVariant, null));

        private async Task LaunchAsync(Func<Uri, Uri> launchUri, PokerGameModel pokerGameModel)
        {
            // A game already on screen is popped first, so this path pushes only one game page at
            // a time.
            if(IsPokerGameWebViewVisible)
            {
                await DismissPokerGameAsync(PokerGameDismissReason.GameAlreadyLaunched);
            }

            // The page is built before the gate runs, so it exists even if the gated action never
            // performs the launch.
            var gamePageToLaunch = GetPokerGameWebViewPage();
            await _gatedActionUtility.PerformGatedActionAsync(async () =>
            {
                await LaunchPokerGameAsync(gamePageToLaunch, pokerGameModel, launchUri);
            },
            "PokerGameLaunch");
        }

        private string GetPokerSE()
        {
            // Example: a geo-code id of AB yields AB-POK, which gives the launch path
            // tables/AB-POK.
            var activeSiteExperience = ProductConfigurationModule.ActiveSiteExperience;
            return $"{ProductConfigurationModule.SiteExperienceToProductConfiguration[activeSiteExperience].GeoCodeEmbeddedResourceId}-POK";
        }

        public Uri ConstructPokerClientLaunchUri(Uri baseUri, PokerGameModel pokerGameModel)
        {
            var se = GetPokerSE();
            string path = $"tables/{se}";
            // The model's launch parameters (table, tournament, observing) follow the variant as
            // given.
            string query = $"gameVariant={pokerGameModel.GameVariant}";
            if (!string.IsNullOrEmpty(pokerGameModel.LaunchQueryParams))
            {
                query += "&" + pokerGameModel.LaunchQueryParams.TrimStart('?');
            }

            // Only the scheme, host and port come from the base URI; its path and query are
            // dropped. Example: variant holdem with LaunchQueryParams ?a=1 gives the query
            // gameVariant=holdem&a=1, with the leading ? trimmed so it is not doubled.
            UriBuilder builder = new UriBuilder
            {
                Scheme = baseUri.Scheme,
                Host = baseUri.Host,
                Port = baseUri.Port,
                Path = path,
                Query = query
            };
            return builder.Uri;
        }

        private async Task LaunchPokerGameAsync(PokerGameWebViewPage page, PokerGameModel pokerGameModel, Func<Uri, Uri> launchUri)
        {
            _isBusy = true;
            var properties = new Dictionary<string, object>();
            properties[nameof(PokerLobbyParameters.Action)] = PokerLobbyActions.GameLaunched.ToString();
            try
            {
                // If a game became visible in the meantime or no page was built, nothing is pushed
                // and no launch is tracked.
                if (IsPokerGameWebViewVisible == false && page != null)
                {
                    await _navigationContext.PushModalAsync(page);
                    // Set only after the push succeeds, so a failed push leaves the coordinator
                    // treating no game as visible.
                    IsPokerGameWebViewVisible = true;
                    // The web view also gets the close handler, so closing from inside the game
                    // goes through the same guarded dismissal as the page's close button.
                    var gameWebView = new GameWebView(NativeApp.Instance.DependencyLocator.Get<IConfigureBaseWebView>(), ApplicationConfigurationModule.DeeplinkPrefix, OnPokerGameWebPageCloseButtonTappedAsync);
                    gameWebView.Source = launchUri(_gamingNetworkEngine.PokerBase.BaseUri);
                    page.SetWebViewContent(gameWebView);
                    _currentGameLaunched = pokerGameModel;
                    await _userProfileModule.UpdateAndGetUserInfoAsync();
                    // Paired with the unsubscribe that runs after the pop in
                    // DismissPokerGameAsync.
                    _authenticationModule.LoggedOut += DismissGameOnLogout;
                    _pokerEventTrackingService.TrackEvent(properties, pokerGameModel);
                }
            }
            catch (Exception e)
            {
                // A failure in the push, page setup or profile refresh is recorded as a failed
                // launch instead of propagating. Visibility may already be true if the failure
                // came after the push.
                _pokerEventTrackingService.TrackEvent(properties, pokerGameModel, e);
            }
            finally
            {
                _isBusy = false;
            }
        }

        private PokerGameWebViewPage GetPokerGameWebViewPage()
        {
            var gamePage = new PokerGameWebViewPage("CloseIcon", _pokerEventTrackingService);
            var pageViewModel = new PokerGameWebViewPageViewModel();
            // The view model routes the page's close and deposit taps back to this coordinator.
            pageViewModel.CloseButtonTapped += OnPokerGameWebPageCloseButtonTappedAsync;
            pageViewModel.DepositButtonTapped += OnDepositButtonTappedAsync;
            gamePage.BindingContext = pageViewModel;
            return gamePage;
        }

        private async void OnPokerGameWebPageCloseButtonTappedAsync(object sender, EventArgs eventArgs)
        {
            // The flag keeps overlapping taps, from the page button or from the web view, from
            // starting a second dismissal while one is pending.
            if (_closingPokerGameWebpage == false && IsPokerGameWebViewVisible)
            {
                _closingPokerGameWebpage = true;
                await DismissPokerGameAsync(PokerGameDismissReason.ManualClose);
                _closingPokerGameWebpage = false;
            }
        }

        private async void OnDepositButtonTappedAsync(object sender, EventArgs eventArgs)
        {
            var properties = new Dictionary<string, object>();
            properties[nameof(PokerLobbyParameters.Action)] = PokerLobbyActions.DepositButtonClicked.ToString();
            // The balance is read before and after a profile refresh so the event records both
            // values; a null profile gives null balances.
            properties[nameof(PokerLobbyParameters.OldBalance)] = _userProfileModule.UserProfile?.TotalBalanceOptional;
            await _userProfileModule.UpdateAndGetUserInfoAsync();
            properties[nameof(PokerLobbyParameters.NewBalance)] = _userProfileModule.UserProfile?.TotalBalanceOptional;
            _pokerEventTrackingService.TrackEvent(properties);
            // Deposit navigation starts only after the tracking event has been sent.
            await _secureDepositHelper.GoToDeposit();
        }

        private void DismissGameOnLogout(object sender, EventArgs eventArgs)
        {
            // The dismissal is marshalled onto the main thread because it pops navigation.
            Device.BeginInvokeOnMainThread(async () => await DismissPokerGameAsync(PokerGameDismissReason.LoggedOut));
        }

        private Task DismissPokerGameAsync(PokerGameDismissReason context = PokerGameDismissReason.ManualClose)
        {
            // The returned task completes on the main thread once the page is popped or found
            // already hidden. It completes before the balance refresh and tracking finish, so an
            // awaiting caller such as LaunchAsync moves on before those steps end.
            var tcs = new TaskCompletionSource<object>();
            // Captured now because _currentGameLaunched is cleared below, before the main-thread
            // work runs.
            var dismissedGame = _currentGameLaunched;
            var properties = new Dictionary<string, object>();
            properties[nameof(PokerLobbyParameters.Action)] = PokerLobbyActions.GameDismissed.ToString();
            properties[nameof(PokerLobbyParameters.Context)] = context.ToString();
            try
            {
                Device.BeginInvokeOnMainThread(async () =>
                {
                    if (IsPokerGameWebViewVisible == false)
                    {
                        // Nothing to pop, so the task still completes but no dismissal event is
                        // tracked.
                        tcs.SetResult(null);
                        return;
                    }
                    await _navigationContext.PopModalAsync();
                    IsPokerGameWebViewVisible = false;
                    tcs.SetResult(null);
                    // Tells other listeners through MessagingCenter that the game has closed.
                    MessagingCenter.Send(Application.Current, nameof(DKGamingMessagingCenterKeys.GameDismissed));
                    _authenticationModule.LoggedOut -= DismissGameOnLogout;
                    properties[nameof(PokerLobbyParameters.OldBalance)] = _userProfileModule.UserProfile?.TotalBalanceOptional;
                    await _userProfileModule.UpdateAndGetUserInfoAsync();
                    properties[nameof(PokerLobbyParameters.NewBalance)] = _userProfileModule.UserProfile?.TotalBalanceOptional;
                    _pokerEventTrackingService.TrackEvent(properties, dismissedGame);
                });
            }
            catch (Exception e)
            {
                _pokerEventTrackingService.TrackEvent(properties, dismissedGame, e);
            }
            // Cleared right away, even though the scheduled pop may not have run yet.
            _currentGameLaunched = null;
            return tcs.Task;
        }
    }
}
