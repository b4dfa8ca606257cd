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
            // The gaming app's own tracker, which its start sets going on the brand's app id.
            using var app = new ALVITIA.Tests.Gaming.GamingAppOnBackend();
            var appId = _fixture.NewApp(maxWaitMs: 100, appId: ALVITIA.Native.Utilities.BrandConfigUtility.GetAppId(), environment: "Production");
            app.Driver.Start();
            var button = new Button { AutomationId = "PlaceBet", BindingContext = new OfferViewModel() };
            new OfferPage { Content = new StackLayout { Children = { button } } };

            // As the app's Button style sets it.
            FendeFen.EventTracker.Xamarin.Behaviors.SetTrackClick(button, true);
            ((IButtonController)button).SendClicked();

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

        /// <summary>An app API client that records its posts; the first FailCount posts throw.</summary>
        public class RecordingApiClient : DispatchProxy
        {
            public List<(string Path, object Body)> Posts = new List<(string, object)>();
            public int FailCount;

            protected override object Invoke(MethodInfo method, object[] args)
            {
                Assert.Equal("PostAsync", method.Name);
                lock (Posts)
                {
                    if (FailCount-- > 0)
                        return Task.FromException<object>(new HttpClientException(new System.Net.Http.HttpResponseMessage(System.Net.HttpStatusCode.ServiceUnavailable)));
                    Posts.Add(((string)args[0], args[1]));
                }
                return Task.FromResult<object>(null);
            }
        }

        [Fact]
        public void OmnomModePostsTheBatchThroughTheAppsApiClientAndResendsAFailedOne()
        {
            var appId = _fixture.NewApp(maxWaitMs: 100);
            var apiClient = DispatchProxy.Create<IApiClient, RecordingApiClient>();
            var recorder = (RecordingApiClient)(object)apiClient;
            recorder.FailCount = 1;
            var client = new TrackingClient();
            var errors = new List<EventTrackerErrorStatus>();
            client.ErrorRaised += (sender, status) => errors.Add(status);

            Assert.Throws<ArgumentException>(() => client.Initialize(Environment.Test, appId, "anon-6", sendToOmnom: true));
            client.Initialize(Environment.Test, appId, "anon-6", sendToOmnom: true, apiClient: apiClient);
            TrackingClientTests.Settle();
            client.TrackEvent("DepositStarted");
            client.TrackPage("Wallet");
            client.Flush();

            // The failed attempt's error may be raised after the resend is recorded: wait for both.
            TrackingClientTests.WaitFor(() => recorder.Posts.Count > 0 && errors.Count > 0);
            var (path, body) = recorder.Posts.Single();
            Assert.Equal("events/v1/stream/", path);
            var payload = JObject.FromObject(body);
            Assert.Equal(appId, (string)payload["ApplicationId"]);
            Assert.Equal(new[] { "DepositStarted", null }, payload["Events"].Select(e => (string)e["dk_etsdk_event"]));
            Assert.Equal("ETSDK-001", errors.Single().Code);
            Assert.Empty(_fixture.EventsOf(appId, 1, 200));
        }
    }
}
