using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using ALVITIA.Gaming.Networking;
using ALVITIA.Gaming.Poker;
using ALVITIA.Gaming.ProductConfig;
using ALVITIA.Ident.Native.Authentication;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Native.Interfaces;
using ALVITIA.Poker.Coordinators;
using ALVITIA.Poker.Models;
using ALVITIA.Poker.Pages;
using ALVITIA.Poker.Services;
using ALVITIA.Poker.Tracking;
using ALVITIA.Poker.ViewModels;
using ALVITIA.Tests.Gaming;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Stub;
using Xunit;

namespace ALVITIA.Tests.Poker
{
    /// <summary>
    /// The gaming app's poker coordinator opens the game client (or a hand replay) for the active
    /// site on the poker host, and its page's close and deposit taps close it and start a deposit.
    /// </summary>
    [Collection("Poker")]
    public class PokerGameCoordinatorTests
    {
        [Fact]
        public async Task GameOpensForTheSiteAndTheCloseAndDepositTapsWork()
        {
            using var app = new GamingAppOnBackend();
            app.Driver.Start();
            for (var i = 0; i < 100 && ProductConfigurationModule.ActiveProductConfig?.GeoCodeEmbeddedResourceId != "NJ"; i++)
                Thread.Sleep(50);
            var deposit = Double<ISecureDepositHelper>();
            var tracker = DispatchProxy.Create<IXamarinTracker, RecordingTracker>();
            IPokerGameCoordinator coordinator = new PokerGameCoordinator(app.Get<INavigationContext>(), app.Get<IGamingNetworkEngine>(),
                deposit, new PokerEventTrackingService(tracker), Double<IUserProfileModule>(), app.Get<IAuthenticationModule>(), Double<IGatedActionUtility>());

            await StubPlatform.Invoke(() => coordinator.LaunchPokerGameClientAsync(new PokerGameModel("Electric", "tableId=7"), PokerLobbyAction.GameLaunched));
            var page = Assert.IsType<PokerGameWebViewPage>(app.Driver.CurrentPage);
            Assert.True(coordinator.IsPokerGameWebViewVisible);
            Assert.Equal(app.Backend.BaseUri + "tables/NJ-POK?gameVariant=Electric&tableId=7", ((UrlWebViewSource)page.WebView.Source).Url);
            Assert.Contains(((RecordingTracker)(object)tracker).Events, e => (string)e.Properties["Action"] == "GameLaunched");

            var toolbar = ((PokerGameWebViewPageViewModel)page.BindingContext).CashAndDemoToolbarViewModel;
            StubPlatform.Invoke(() => toolbar.DepositButtonViewModel.DepositCommand.Execute(null));
            for (var i = 0; i < 100 && !Calls(deposit).Contains("GoToDeposit"); i++)
                await Task.Delay(50);
            Assert.Contains("GoToDeposit", Calls(deposit));

            StubPlatform.Invoke(() => toolbar.CloseButtonViewModel.CloseCommand.Execute(null));
            for (var i = 0; i < 100 && coordinator.IsPokerGameWebViewVisible; i++)
                await Task.Delay(50);
            Assert.False(coordinator.IsPokerGameWebViewVisible);
            Assert.IsNotType<PokerGameWebViewPage>(app.Driver.CurrentPage);

            // A hand replay opens on the client's replay route with the deeplink's query.
            await StubPlatform.Invoke(() => coordinator.LaunchPokerGameHandHistoryViewAsync("dkpoker://handhistory/Electric?roundId=r1", "Electric", PokerLobbyAction.HandHistory));
            page = Assert.IsType<PokerGameWebViewPage>(app.Driver.CurrentPage);
            Assert.Equal(app.Backend.BaseUri + "handhistory/NJ-POK?gameVariant=Electric&roundId=r1", ((UrlWebViewSource)page.WebView.Source).Url);
        }

        private static T Double<T>() where T : class => DispatchProxy.Create<T, Collaborator>();

        private static List<string> Calls(object collaborator) => ((Collaborator)collaborator).Calls;

        /// <summary>
        /// A collaborator the app does not build yet: it records its calls, lets a gated action
        /// through, and answers with empty results.
        /// </summary>
        public class Collaborator : DispatchProxy
        {
            public readonly List<string> Calls = new List<string>();

            protected override object Invoke(MethodInfo targetMethod, object[] args)
            {
                lock (Calls) Calls.Add(targetMethod.Name);
                if (targetMethod.Name == nameof(IGatedActionUtility.PerformGatedActionAsync))
                    return ((Func<Task>)args[0])();
                var type = targetMethod.ReturnType;
                if (type == typeof(Task))
                    return Task.CompletedTask;
                if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(Task<>))
                    return typeof(Task).GetMethod(nameof(Task.FromResult)).MakeGenericMethod(type.GetGenericArguments()[0])
                        .Invoke(null, new object[] { type.GetGenericArguments()[0].IsValueType ? Activator.CreateInstance(type.GetGenericArguments()[0]) : null });
                return type.IsValueType && type != typeof(void) ? Activator.CreateInstance(type) : null;
            }
        }
    }
}
