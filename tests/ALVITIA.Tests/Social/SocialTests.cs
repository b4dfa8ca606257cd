using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using ALVITIA.Backend;
using ALVITIA.Betting.Api.Social;
using ALVITIA.Betting.Models;
using ALVITIA.Gaming.Networking;
using ALVITIA.Ident.Native.Authentication;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.Native.Networking;
using ALVITIA.Inf.Native.ServiceLocator;
using ALVITIA.Inf.WebViewIntegration;
using ALVITIA.Native.Interfaces;
using ALVITIA.Social;
using ALVITIA.Social.Interfaces;
using ALVITIA.Social.Pages;
using ALVITIA.Tests.Sports;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Stub;
using Xunit;
using Quiet = ALVITIA.Tests.Wallet.QuickDepositTests.Quiet;

namespace ALVITIA.Tests.Social
{
    /// <summary>
    /// The social part as the app starts it (SocialApp.Register and InitializeInstance), with a
    /// signed-in user and the social hosts on the backend stand-in.
    /// </summary>
    public class SocialTests : IDisposable
    {
        private readonly BackendServer _backend = new BackendServer().Start();

        public void Dispose() => _backend.Dispose();

        /// <summary>A signed-in user: IsLoggedIn answers true, everything else its default.</summary>
        public class SignedIn : Quiet
        {
            protected override object Invoke(MethodInfo targetMethod, object[] args) =>
                targetMethod.Name == "get_IsLoggedIn" ? true : base.Invoke(targetMethod, args);
        }

        /// <summary>The engine with the social and Instant Tennis hosts under their own paths.</summary>
        public class SocialEngine : DispatchProxy
        {
            public IGamingNetworkEngine Inner;
            public IApiClient Social;
            public IApiClient InstantTennis;

            protected override object Invoke(MethodInfo targetMethod, object[] args) =>
                targetMethod.Name == "get_SocialBase" ? Social
                : targetMethod.Name == "get_InstantTennisBase" ? InstantTennis
                : targetMethod.Invoke(Inner, args);
        }

        private static IApiClient ClientAt(string root) => new TestNetworkEngine(new NetworkEngineConfiguration(root, root, root)).Api;

        private IDependencyLocator StartSocial(bool signedIn = true)
        {
            StubPlatform.Init();
            if (Application.Current == null) Application.Current = new Application();

            var engine = DispatchProxy.Create<IGamingNetworkEngine, SocialEngine>();
            var social = (SocialEngine)(object)engine;
            social.Inner = SportsEngine.For(_backend.BaseUri);
            social.Social = ClientAt(_backend.BaseUri + "social");
            social.InstantTennis = ClientAt(_backend.BaseUri + "instanttennis");

            var locator = new DependencyLocator();
            locator.RegisterSingle(() => engine);
            locator.RegisterSingle(() => signedIn ? DispatchProxy.Create<IAuthenticationModule, SignedIn>() : DispatchProxy.Create<IAuthenticationModule, Quiet>());
            locator.RegisterSingle(() => DispatchProxy.Create<INavigationContext, Quiet>());
            locator.RegisterSingle(() => DispatchProxy.Create<IConfigureBaseWebView, Quiet>());
            locator.RegisterSingle(() => DispatchProxy.Create<IAppStorage, Quiet>());
            SocialApp.Register(locator);
            SocialApp.InitializeInstance(locator);
            return locator;
        }

        [Fact]
        public void SocialHomeAndInstantTennisPagesOpenTheirAddresses()
        {
            var locator = StartSocial();

            var home = (SocialPage)StubPlatform.Invoke(() => SocialApp.GetSocialHome(new List<string> { "groups", "?tab=feed", "#top" }));
            Assert.Equal(_backend.BaseUri + "social/groups?tab=feed&fromApp=1#top", home.GetSocialView().Location);

            var tennis = (InstantTennisPage)StubPlatform.Invoke(() => locator.Get<IInstantTennisService>()
                .GetInstantTennisPage(locator.Get<IGamingNetworkEngine>(), locator.Get<IAuthenticationModule>(), null, new List<string> { "match", "42" }));
            Assert.Equal(_backend.BaseUri + "instanttennis/match/42?closeNav=true", tennis.GetInstantTennisView().Location);
        }

        [Fact]
        public void ASignedOutUsersSocialViewWaitsAndLoadsItsAddressWhenToldTo()
        {
            var locator = StartSocial(signedIn: false);

            var socialView = StubPlatform.Invoke(() => locator.Get<ISocialViewFactory>().GetSocialView("groups", null, null, false, null));
            var view = (ALVITIA.Social.Views.SocialView)socialView.View;
            Assert.Null(view.Location);

            StubPlatform.Invoke(socialView.UpdateDelayUrl);
            Assert.Equal(_backend.BaseUri + "social/groups?fromApp=1", view.Location);
        }

        [Fact]
        public async Task APlacedBetIsPostedToTheSocialFeed()
        {
            var client = StartSocial().Get<ISocialApiClient>();

            var posted = await client.PlacedBetEvent(new SocialPlacedBetModel
            {
                SocialSharedBets = new List<SocialSharedBet>
                {
                    new SocialSharedBet { SocialShareId = "share-7", ShareOrigin = "feed", Context = "ctx" },
                    new SocialSharedBet { SocialShareId = "share-8", ShareOrigin = "profile", TrackBet = true },
                }
            });

            Assert.True(posted);
            Assert.Equal(new[] { "share-7 placed_bet feed", "share-8 track_bet profile" },
                _backend.SocialFeed.Select(e => $"{e.ObjectKey} {e.Event} {e.Origin}"));
        }
    }
}
