using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Gaming.Interfaces;
using ALVITIA.Tests.Analytics;
using Newtonsoft.Json.Linq;
using Xunit;

namespace ALVITIA.Tests.Gaming
{
    [Collection("Analytics")]
    public class GamingTrackerTests
    {
        private readonly StreamServerFixture _fixture;

        public GamingTrackerTests(StreamServerFixture fixture) => _fixture = fixture;

        /// <summary>
        /// The tracker the app starts on its brand's app id sends the pages shown and the app's
        /// events (a tab's tap) to the stream; the tab change sets the root page that crash
        /// reports carry.
        /// </summary>
        [Fact]
        public async Task TheAppsTrackerSendsItsPagesAndEventsToTheStream()
        {
            using var app = new GamingAppOnBackend();
            var appId = _fixture.NewApp(maxWaitMs: 100, appId: ALVITIA.Native.Utilities.BrandConfigUtility.GetAppId(), environment: "Production");
            app.Driver.Start();
            app.Driver.Tap("My Bets");

            Assert.True(await HeaderTests.Eventually(() => Events(appId).Any(e => (string)e["dk_etsdk_event"] == "Tap" && (string)e["Component"] == "My Bets")));
            Assert.Contains(Events(appId), e => (string)e["dk_etsdk_pageName"] == "SportsbookHomePage");
            Assert.Equal("myBets", app.Get<IGamingXamarinTracker>().CrashReportingTrackingInfo["root_page"]);
        }

        private List<JObject> Events(string appId) => _fixture.EventsOf(appId, 0);
    }
}
