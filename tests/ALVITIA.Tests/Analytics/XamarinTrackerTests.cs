using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using ALVITIA.Inf.Native.Networking;
using FendeFen.EventTracker;
using FendeFen.EventTracker.Models;
using FendeFen.EventTracker.Xamarin;
using Newtonsoft.Json.Linq;
using Xamarin.Forms;
using Xunit;
using Environment = FendeFen.EventTracker.Models.Environment;

namespace ALVITIA.Tests.Analytics
{
    [Collection("Analytics")]
    public class XamarinTrackerTests
    {
        private readonly StreamServerFixture _fixture;

        public XamarinTrackerTests(StreamServerFixture fixture) => _fixture = fixture;

        public class MarketViewModel
        {
            // Marked private properties count too, as on the app's view models.
            [TrackProperty("Odds")]
            private string Odds => "+150";
        }

        public class OfferViewModel : MarketViewModel
        {
            [TrackProperty("EventId")]
            public string ProviderEventId { get; set; } = "E-7";

            public string NotTracked => "hidden";
        }

        public class OfferPage : ContentPage { }

        [Fact]
        public async Task ATappedButtonReportsTheTrackedPropertiesOfItsViewModel()
        {
            // The gaming app's own tracker, which its start sets going on the brand's app id; the
            // app's Button style has it track each tap.
            using var app = new ALVITIA.Tests.Gaming.GamingAppOnBackend();
            var appId = _fixture.NewApp(maxWaitMs: 100, appId: ALVITIA.Native.Utilities.BrandConfigUtility.GetAppId(), environment: "Production");
            app.Driver.Start();
            var page = new OfferPage { BindingContext = new OfferViewModel(), Content = new StackLayout { Children = { new Button { Text = "Place", AutomationId = "PlaceBet" } } } };
            await Xamarin.Forms.Platform.Stub.StubPlatform.Invoke(() => app.App.MainPage.Navigation.PushModalAsync(page));

            app.Driver.Tap("PlaceBet");

            Assert.True(await ALVITIA.Tests.Gaming.HeaderTests.Eventually(() => _fixture.EventsOf(appId, 0).Any(e => (string)e["ElementId"] == "PlaceBet")));
            var tap = _fixture.EventsOf(appId, 0).Single(e => (string)e["ElementId"] == "PlaceBet");
            Assert.Equal("Tap", (string)tap["dk_etsdk_event"]);
            Assert.Equal("E-7", (string)tap["EventId"]);
            Assert.Equal("+150", (string)tap["Odds"]);
            Assert.Equal("PlaceBet", (string)tap["ElementId"]);
            Assert.Equal(nameof(OfferPage), (string)tap["PageName"]);
            Assert.Null(tap["NotTracked"]);
            Assert.Null(tap["ProviderEventId"]);
        }
    }
}
