using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using ALVITIA.Backend;
using ALVITIA.Casino;
using ALVITIA.Casino.EventArgs;
using ALVITIA.Casino.ViewModels;
using ALVITIA.Casino.ViewModels.Lobby;
using ALVITIA.Ident.Location.Interfaces;
using ALVITIA.Ident.Location.Models;
using ALVITIA.Inf.Native.ServiceLocator;
using ALVITIA.Native.Api.Dashes;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Models;
using Xamarin.Forms;
using Xunit;

namespace ALVITIA.Tests.Casino
{
    /// <summary>
    /// The lobby's play and demo buttons as the casino module serves them: a demo game and a game
    /// with free credits on it get launch URLs of their kind, and a player outside the allowed
    /// location gets no game and the module reports why, once. The deposit button of a game
    /// launched for cash takes a player who may deposit into the app's deposit flow.
    /// </summary>
    [Collection("Blackjack")]
    public class CasinoGameLaunchTests : IDisposable
    {
        private readonly BackendServer _backend = new BackendServer().Start();
        private readonly List<Page> _pages = new List<Page>();

        public void Dispose() => _backend.Dispose();

        private async Task<LobbyViewModel> OpenLobby(IDependencyLocator locator) =>
            (LobbyViewModel)(await locator.Get<ICasinoModule>().GetLobbyContentViewAsync()).BindingContext;

        private async Task<string> LaunchedMode()
        {
            var (game, token) = await CasinoStartTests.ShownGame(_pages);
            game.OnBackButtonPressed();
            return _backend.CasinoLaunchTokens[token].Mode;
        }

        [Fact]
        public async Task TheLobbysDemoButtonLaunchesADemoAndPlayOnAGameWithFreeCreditsUsesThem()
        {
            var lobby = await OpenLobby(CasinoStartTests.Start(_backend, _pages));

            lobby.DemoCommand.Execute(lobby.Games.Single(g => g.Name == "Fruit Party"));
            var demo = await LaunchedMode();
            lobby.PlayCommand.Execute(lobby.Games.Single(g => g.Name == "Gold Rush"));
            var play = await LaunchedMode();

            Assert.Equal("demo", demo);
            Assert.Equal("freecredit", play);
        }

        [Fact]
        public async Task APlayerOutsideTheAllowedLocationGetsNoGameAndTheModuleSaysWhyOnce()
        {
            var locator = CasinoStartTests.Start(_backend, _pages, host =>
            {
                host.RegisterSingle(DispatchProxy.Create<ICasinoConfiguration, OutOfArea>());
                host.RegisterSingle(DispatchProxy.Create<IGeoLocationModule, OutOfArea>());
            });
            var failures = new List<GameLaunchFailedEventArgs>();
            locator.Get<ICasinoModule>().GameLaunchFailed += (sender, e) => failures.Add(e);
            var lobby = await OpenLobby(locator);

            lobby.PlayCommand.Execute(lobby.Games.Single(g => g.Name == "Fruit Party"));
            for (var i = 0; i < 250 && failures.Count == 0; i++)
                await Task.Delay(20);
            await Task.Delay(100);

            Assert.Empty(_pages);
            Assert.Equal("Location is restricted", Assert.Single(failures).Context);
            Assert.Empty(_backend.CasinoLaunchTokens);
        }

        [Fact]
        public async Task TheDepositButtonOfALaunchedGameOpensTheAppsDepositForAPlayerWhoMayDeposit()
        {
            var deposit = DispatchProxy.Create<ISecureDepositHelper, Depositor>();
            var lobby = await OpenLobby(CasinoStartTests.Start(_backend, _pages, host =>
            {
                host.RegisterSingle(deposit);
                host.RegisterSingle(DispatchProxy.Create<IUserProfileModule, Depositor>());
            }));

            lobby.PlayCommand.Execute(lobby.Games.Single(g => g.Name == "Fruit Party"));
            var (game, token) = await CasinoStartTests.ShownGame(_pages);
            game.CashAndDemoToolbarViewModel.DepositButtonViewModel.DepositCommand.Execute(null);
            for (var i = 0; i < 250 && ((Depositor)(object)deposit).Deposits == 0; i++)
                await Task.Delay(20);

            Assert.Equal("real", _backend.CasinoLaunchTokens[token].Mode);
            Assert.Equal(1, ((Depositor)(object)deposit).Deposits);
        }

        /// <summary>The host's profile of a signed-in player who may deposit, and its deposit flow, which counts the deposits opened.</summary>
        public class Depositor : CasinoStartTests.HostService
        {
            public int Deposits;

            protected override object Invoke(MethodInfo targetMethod, object[] args) =>
                targetMethod.Name == "GoToDeposit" ? Task.FromResult(++Deposits > 0)
                : targetMethod.Name == "UpdateAndGetUserInfoAsync" ? Task.FromResult(new UserProfileModel(new UserInfoResponse { CanDeposit = true }, UserProfileStatus.LoggedInSuccess))
                : base.Invoke(targetMethod, args);
        }

        /// <summary>The host's settings and location module for a player whose location check fails.</summary>
        public class OutOfArea : CasinoStartTests.SignedInPlayer
        {
            protected override object Invoke(MethodInfo targetMethod, object[] args) =>
                targetMethod.Name == "CheckLocationAsync" ? Task.FromResult(false)
                : targetMethod.Name == "get_CurrentGeolocationStatus" ? new GeolocationStatus(GeolocationContext.RestrictedLocation, default)
                : targetMethod.Name == "get_LoggingContext" ? "outside"
                : targetMethod.Name == "get_CurrentGeolocationContextRestrictedReason" ? default(ALVITIA.Ident.Location.Enums.GeoLocationRestrictedReason)
                : base.Invoke(targetMethod, args);
        }
    }
}
