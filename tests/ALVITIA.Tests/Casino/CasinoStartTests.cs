using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using ALVITIA.Backend;
using ALVITIA.Casino;
using ALVITIA.Casino.Coordinators;
using ALVITIA.Casino.DataStores.AppDataStore;
using ALVITIA.Casino.DataStores.GameViewModelDataStore;
using ALVITIA.Casino.Models.Games;
using ALVITIA.Casino.ViewModels.Lobby.RecentlyPlayed;
using ALVITIA.Native.Utilities.Features;
using ALVITIA.Casino.ViewModels;
using ALVITIA.Casino.ViewModels.GameWebViewPage;
using ALVITIA.Casino.Views.GameWebViewPage;
using ALVITIA.Casino.ViewModels.Lobby;
using ALVITIA.Casino.Views;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Gaming.Networking;
using ALVITIA.Inf.Native.ServiceLocator;
using ALVITIA.Native;
using ALVITIA.Tests.Poker;
using Microsoft.Extensions.Logging.Abstractions;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Stub;
using Xunit;

namespace ALVITIA.Tests.Casino
{
    /// <summary>
    /// The casino as the host starts it: its registrations go into the host's locator (made as the
    /// host makes it) beside the host's services: the lobby comes from the backend, and a game of
    /// it launched for cash plays in a web page from its launch URL until it is closed, and then
    /// shows in the recently played carousel. The tests set the app's locator and feature flags,
    /// so they run alone.
    /// </summary>
    [Collection("Blackjack")]
    public class CasinoStartTests : IDisposable
    {
        private readonly BackendServer _backend = new BackendServer().Start();

        public void Dispose() => _backend.Dispose();

        private readonly List<Page> _modals = new List<Page>();

        private IDependencyLocator StartCasino() => Start(_backend, _modals);

        /// <summary>
        /// Starts the casino in a locator made as the host makes it, with the host's services; the
        /// host's navigation keeps the pages it shows in <paramref name="pages"/>; the host's own
        /// registrations (<paramref name="configure"/>) come last.
        /// </summary>
        internal static IDependencyLocator Start(BackendServer backend, List<Page> pages, Action<IDependencyLocator> configure = null)
        {
            StubPlatform.Init();
            // The host app holds the app's and the casino's colours, fonts and label styles (as its resources merge them), which the casino's pages take.
            Application.Current = new Application();
            foreach (var resources in new ResourceDictionary[] { new ALVITIA.Casino.Resources.Styles.Colors(), new ALVITIA.Casino.Resources.Styles.Fonts(), new ALVITIA.Native.Arena.ArenaColors(), new ALVITIA.Native.Arena.LabelStyles() })
                Application.Current.Resources.MergedDictionaries.Add(resources);
            var locator = new DependencyLocator(false, true, NullLogger.Instance) { AllowOverridingRegistrations = true };
            NativeApp.InitializeInstance(locator, () => null);
            var engine = DispatchProxy.Create<IGamingNetworkEngine, HostEngine>();
            ((HostEngine)(object)engine).Inner = PokerBackendEngine.Create(backend.BaseUri);
            var navigation = DispatchProxy.Create<ALVITIA.Native.Interfaces.IGamingNavigationContext, HostService>();
            ((HostService)(object)navigation).Modals = pages;

            new App(locator, host =>
            {
                host.RegisterSingle<IGamingNetworkEngine>(engine);
                host.RegisterSingle<ALVITIA.Inf.Native.Networking.INetworkEngine>(engine);
                host.RegisterSingle<ICasinoConfiguration>(DispatchProxy.Create<ICasinoConfiguration, SignedInPlayer>());
                host.RegisterSingle<ALVITIA.Native.Api.StaticResource.IStaticResourceApiClient, ALVITIA.Native.Api.StaticResource.StaticResourceApiClient>();
                host.RegisterSingle(navigation);
                host.RegisterSingle<INavigationContext>(navigation);
                // The platform's slider game host (the Android app registers its own).
                host.RegisterSingle<Dorvitro.Hosting.IGameHost>(() => new SliderGameHost());
                // The casino keeps its app data in the device's preferences, which Xamarin.Essentials
                // doesn't implement off a device: the host's store stands in.
                host.RegisterSingle(DispatchProxy.Create<IAppDataStore, HostService>());
                foreach (var service in HostServices)
                    typeof(IDependencyLocator).GetMethods().Single(m => m.Name == "RegisterSingle" && m.GetParameters().Length == 1 && m.GetParameters()[0].ParameterType.IsGenericParameter)
                        .MakeGenericMethod(service).Invoke(host, new[] { DispatchProxy.Create(service, typeof(HostService)) });
                configure?.Invoke(host);
            });
            return locator;
        }

        [Fact]
        public async Task TheLobbysRecentlyPlayedCarouselShowsTheGameJustPlayedAndPlaysItFromItsTile()
        {
            var flags = FeatureSwitchManager.FeatureFlagLookupDict;
            FeatureSwitchManager.FeatureFlagLookupDict = new HashSet<FeatureFlag> { new FeatureFlag { Feature = "CasinoRecentlyPlayedGamesSection_Enabled", State = 1 } };
            try
            {
                var locator = StartCasino();
                var view = await locator.Get<ILobbyCoordinator>().GetLobbyContentViewAsync();
                var lobby = (LobbyViewModel)view.BindingContext;
                var before = lobby.LobbyItems.Count;
                var game = lobby.Games.Single(g => g.Name == "Fruit Party");
                await locator.Get<IGameCoordinator>().LaunchCashGameAsync(game, "Lobby");
                (await ShownGame(_modals)).Game.OnBackButtonPressed();
                for (var i = 0; i < 250 && lobby.LobbyItems.Count == before; i++)
                    await Task.Delay(20);
                var played = new List<string>();
                locator.Get<IGameViewModelDataStore>().PlayButtonTapped += (sender, e) => played.Add(e.Game.Name);

                var carousel = (RecentlyPlayedGamesViewModel)lobby.LobbyItems[0];
                var cell = ((ITemplatedItemsView<Cell>)((StackLayout)view.Content).Children.OfType<ListView>().Single()).TemplatedItems[0];
                var tile = (LiveUpdatableGameViewModel)Assert.Single(carousel.Games);
                tile.PlayCashGameCommand.Execute(null);

                Assert.Equal(0, before);
                Assert.IsType<ALVITIA.Native.Views.GamesCarouselViewCell>(cell);
                Assert.Equal(game.Guid, tile.Game.Guid);
                Assert.Equal(new[] { "Fruit Party" }, played);
                await ShownGame(_modals);
                Assert.False(tile.IsButtonEnabled);
            }
            finally
            {
                FeatureSwitchManager.FeatureFlagLookupDict = flags;
            }
        }

        /// <summary>The game page on top of <paramref name="pages"/>, once shown, and the launch token of the URL it plays.</summary>
        internal static async Task<(GameWebViewPageViewModel Game, string Token)> ShownGame(List<Page> pages)
        {
            for (var i = 0; i < 500 && !(pages.LastOrDefault() is GameWebViewPage); i++)
                await Task.Delay(20);
            var page = (GameWebViewPage)pages.Last();
            return ((GameWebViewPageViewModel)page.BindingContext, ((UrlWebViewSource)page.WebView.Source).Url.Split("token=")[1].Split('&')[0]);
        }

        /// <summary>The host's casino settings for a signed-in player whose location is verified.</summary>
        public class SignedInPlayer : CasinoLobbyTests.TestCasinoConfiguration
        {
            protected override object Invoke(MethodInfo targetMethod, object[] args) =>
                targetMethod.Name == "CheckLocationAsync" ? Task.FromResult(true)
                : targetMethod.Name == "PerformGatedAction" ? Run((Action)args[0])
                : targetMethod.Name == "get_UserKey" ? "player-1"
                : targetMethod.Name == "add_AlreadyLoggedIn" ? SignedIn((EventHandler)args[0])
                : base.Invoke(targetMethod, args);

            /// <summary>The player signed in before the casino started: a new listener hears so at once.</summary>
            private static object SignedIn(EventHandler handler)
            {
                handler(null, System.EventArgs.Empty);
                return null;
            }

            /// <summary>The player passes every gate, so the gated action runs at once.</summary>
            private static Task Run(Action action)
            {
                action();
                return Task.CompletedTask;
            }
        }

        /// <summary>The host's services the casino calls but this job doesn't reach.</summary>
        private static readonly Type[] HostServices =
        {
            typeof(ALVITIA.Native.Interfaces.IXamarinTracker),
            typeof(ALVITIA.Inf.WebViewIntegration.IConfigureBaseWebView),
            typeof(ALVITIA.Native.Interfaces.IGamingPusherClient),
            typeof(ALVITIA.Native.Interfaces.IFirebaseJackpotModule),
            typeof(ALVITIA.Native.Interfaces.IPermissionStateHelper),
            typeof(ALVITIA.Native.Interfaces.IRestrictedPlayspanHelper),
            typeof(ALVITIA.Identity.PlaySpans.IPlaySpanModule),
            typeof(ALVITIA.Ident.Native.Authentication.IAuthenticationModule),
            typeof(ALVITIA.Ident.Location.Interfaces.IGeoLocationModule),
            typeof(ALVITIA.Native.Interfaces.IUserProfileModule),
            typeof(ALVITIA.Native.Interfaces.ISecureDepositHelper),
            typeof(ALVITIA.Wallets.WalletSDK.Interfaces.INotEnoughFundsHelper),
        };

        /// <summary>The host's network engine on the backend (promotions on its API root, the brand's static files on its legacy root); the iOS cookie log is empty here.</summary>
        public class HostEngine : DispatchProxy
        {
            public IGamingNetworkEngine Inner;
            protected override object Invoke(MethodInfo targetMethod, object[] args) =>
                targetMethod.Name == "GetNativeCookiesForIOSLogging" ? ""
                : targetMethod.Name == "get_PromotionOptInsApi" ? ((ALVITIA.Inf.Native.Networking.INetworkEngine)Inner).Api
                : targetMethod.Name == "get_SiteExperience" ? "US-NJ-SB"
                : targetMethod.Name == "get_BrandBase" ? Inner.SportsbookBase
                : targetMethod.Invoke(Inner, args);
        }

        /// <summary>
        /// A host service the job calls only to be told of things: it answers nothing, except that
        /// the player is signed in with a play span, and as the navigation it keeps the pages it shows.
        /// </summary>
        public class HostService : DispatchProxy
        {
            public List<Page> Modals;

            protected override object Invoke(MethodInfo targetMethod, object[] args)
            {
                if (targetMethod.Name == "get_IsLoggedIn")
                    return true;
                if (targetMethod.Name == "get_Playspan")
                    return new ALVITIA.Identity.PlaySpans.Api.PlaySpan { ClientKey = "client-key" };
                if (targetMethod.Name == "get_ModalStack")
                    return Modals;
                if (targetMethod.Name == "PushModalAsync" || targetMethod.Name == "PushAsync")
                    Modals.Add((Page)args[0]);
                if (targetMethod.Name == "PopModalAsync" || targetMethod.Name == "PopAsync")
                {
                    var page = Modals[Modals.Count - 1];
                    Modals.Remove(page);
                    return Task.FromResult(page);
                }
                var type = targetMethod.ReturnType;
                if (type == typeof(Task))
                    return Task.CompletedTask;
                if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(Task<>))
                    return typeof(Task).GetMethod(nameof(Task.FromResult)).MakeGenericMethod(type.GenericTypeArguments[0]).Invoke(null, new[] { Default(type.GenericTypeArguments[0]) });
                return Default(type);
            }

            private static object Default(Type type) => type.IsValueType && type != typeof(void) ? Activator.CreateInstance(type) : null;
        }
    }
}
