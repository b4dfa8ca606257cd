using System.Linq;
using ALVITIA.Gaming;
using ALVITIA.Tests.Analytics;
using FendeFen.EventTracker;
using Xamarin.Forms;
using Xunit;
using Environment = FendeFen.EventTracker.Models.Environment;

namespace ALVITIA.Tests.Gaming
{
    [Collection("Analytics")]
    public class GamingTrackerTests
    {
        private readonly StreamServerFixture _fixture;

        public GamingTrackerTests(StreamServerFixture fixture) => _fixture = fixture;

        [Fact]
        public void ATabChangeSetsTheRootPageThatEventsAndCrashReportsCarry()
        {
            var appId = _fixture.NewApp(maxWaitMs: 100);
            var tracker = new GamingXamarinTracker(new TrackingClient(), Environment.Test, "anon-15");
            tracker.Initialize(appId);
            tracker.PlayspanId = "ps-1";

            // My Bets is the third bottom tab.
            tracker.HandleRootPageChange(new NavigationPage(new ContentPage()), 2);
            tracker.HandleRootPageChange(new NavigationPage(new ContentPage()), 2);
            tracker.TrackEvent("BetPlaced", shouldIncludeGCHProps: true);
            tracker.TrackEvent("Other");

            var events = _fixture.EventsOf(appId, 2);
            var placed = events.Single(e => (string)e["dk_etsdk_event"] == "BetPlaced");
            Assert.Equal("myBets", (string)placed["root_page"]);
            Assert.Equal("ps-1", (string)placed["playspan_id"]);
            Assert.Null(events.Single(e => (string)e["dk_etsdk_event"] == "Other")["root_page"]);

            var crashInfo = tracker.CrashReportingTrackingInfo;
            Assert.Equal("myBets", crashInfo["root_page"]);
            Assert.Equal(2, crashInfo["root_page_screen_count"]);
        }
    }
}
