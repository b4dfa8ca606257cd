using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using ALVITIA.Backend;
using ALVITIA.Gaming.Networking;
using ALVITIA.Inf.Native.Misc;
using ALVITIA.Inf.Native.ServiceLocator;
using ALVITIA.Native;
using ALVITIA.Native.ImageLoading;
using ALVITIA.Native.Repositories;
using ALVITIA.Native.TemplateSelectors;
using ALVITIA.Native.Utilities.Features;
using ALVITIA.Native.Views.Shared;
using ALVITIA.SportingEvents.Api.TeamLogos;
using ALVITIA.SportingEvents.Misc;
using ALVITIA.SportingEvents.Repositories;
using ALVITIA.Storybook;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Stub;
using Xunit;

namespace ALVITIA.Tests.Native
{
    /// <summary>
    /// A quick parlay player prop row shows the player's picture from the player-data service where
    /// the league's logo document switches player images on, and none elsewhere.
    /// </summary>
    public class QuickParlayPlayerImageTests : IDisposable
    {
        private readonly BackendServer _backend = new BackendServer().Start();

        public void Dispose() => _backend.Dispose();

        private static PlayerImage RowImage(string eventGroupId, string playerId)
        {
            var row = new MockOneWayPlayerPropsViewModel { PlayerName = "Jayson Tatum", PlayerId = playerId, EventGroupId = eventGroupId };
            var cell = (ViewCell)new QuickParlayTemplateSelector().SelectTemplate(row, null).CreateContent();
            cell.BindingContext = row;
            return ((IElementController)cell.View).LogicalChildren.OfType<Element>()
                .SelectMany(Descendants).OfType<PlayerImage>().Single();
        }

        private static IEnumerable<Element> Descendants(Element element) =>
            new[] { element }.Concat(((IElementController)element).LogicalChildren.SelectMany(Descendants));

        [Fact]
        public void ThePlayerPictureShowsOnlyWhereTheLeagueHasPlayerImages()
        {
            StubPlatform.Init();
            TestBrand.Ensure();
            StubPlatform.Invoke(() => new App()); // the gallery app, whose resources the row's XAML reads
            var flags = FeatureSwitchManager.FeatureFlagLookupDict;
            FeatureSwitchManager.FeatureFlagLookupDict = new HashSet<FeatureFlag> { new FeatureFlag { Feature = "PlayerImages_Enabled", State = 1 } };
            try
            {
                _backend.SetPlayerImages("42648", true);
                IGamingNetworkEngine engine = TestGamingNetworkEngine.At(_backend.BaseUri);
                var logos = new TeamLogosRepository(engine, new TeamLogosApiClient(engine, null));
                using var updated = new ManualResetEventSlim();
                MessagingCenter.Subscribe<Application, bool>(this, DKSportingEventsMessagingCenterKeys.TeamLogosUpdated.ToString(), (app, done) => updated.Set());
                MessagingCenter.Send(Application.Current, MessagingCenterKeys.SiteExperienceUpdated.ToString(), "US-NJ-SB");
                Assert.True(updated.Wait(TimeSpan.FromSeconds(10)));
                MessagingCenter.Unsubscribe<Application, bool>(this, DKSportingEventsMessagingCenterKeys.TeamLogosUpdated.ToString());

                var locator = new DependencyLocator();
                locator.RegisterSingle<ITeamLogosRepository>(logos);
                locator.RegisterSingle<IGamingNetworkEngine>(engine);
                NativeApp.InitializeInstance(locator, () => "US-NJ");

                var image = RowImage("42648", "P 7");
                Assert.True(image.IsVisible);
                var source = Assert.IsType<UriImageSource2>(((Image)image.Content).Source);
                Assert.Equal(new Uri(_backend.BaseUri, "api/players/v1/players/P%207/image"), source.Uri);

                Assert.False(RowImage("88808", "P 9").IsVisible);
            }
            finally
            {
                FeatureSwitchManager.FeatureFlagLookupDict = flags;
            }
        }
    }
}
