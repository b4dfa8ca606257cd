using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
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
        /// The tracker the app starts on its brand's app id sends the pages shown (the home page)
        /// to the stream.
        /// </summary>
        [Fact]
        public async Task TheAppsTrackerSendsThePagesShownToTheStream()
        {
            using var app = new GamingAppOnBackend();
            var appId = _fixture.NewApp(maxWaitMs: 100, appId: ALVITIA.Native.Utilities.BrandConfigUtility.GetAppId(), environment: "Production");
            app.Driver.Start();

            Assert.True(await HeaderTests.Eventually(() => Events(appId).Any(e => (string)e["dk_etsdk_pageName"] == "SportsbookHomePage")));
        }

        private List<JObject> Events(string appId) => _fixture.EventsOf(appId, 0);
    }
}
