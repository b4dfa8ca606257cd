using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using FendeFen.EventTracker;
using FendeFen.EventTracker.Models;
using Xunit;
using Environment = FendeFen.EventTracker.Models.Environment;

namespace ALVITIA.Tests.Analytics
{
    [Collection("Analytics")]
    public class TrackingClientTests
    {
        private readonly StreamServerFixture _fixture;

        public TrackingClientTests(StreamServerFixture fixture) => _fixture = fixture;

        private static (TrackingClient Client, List<EventTrackerErrorStatus> Errors) NewClient()
        {
            var client = new TrackingClient();
            var errors = new List<EventTrackerErrorStatus>();
            client.ErrorRaised += (sender, status) => { lock (errors) errors.Add(status); };
            return (client, errors);
        }

        [Fact]
        public void IdentifiedEventsPagesAndScreensReachTheStreamOnFlush()
        {
            var appId = _fixture.NewApp();
            var (client, errors) = NewClient();

            client.Initialize(Environment.Test, appId, "anon-1", new { Platform = "linux" });
            Settle();
            client.Identify("user@example.com", "anon-1");
            client.TrackEvent("BetPlaced", new Dictionary<string, object> { { "Stake", 5 } });
            client.TrackPage("Home");
            client.TrackScreen("BetSlip");
            client.Flush();

            var events = _fixture.EventsOf(appId, 4).ToDictionary(e => (string)e["dk_etsdk_type"] + ":" +
                (string)(e["dk_etsdk_event"] ?? e["dk_etsdk_pageName"] ?? e["dk_etsdk_screenName"]));
            Assert.Equal(new[] { "page:Home", "screen:BetSlip", "track:BetPlaced", "track:Identify" }, events.Keys.OrderBy(key => key));
            Assert.All(events.Values, e =>
            {
                Assert.Equal("user@example.com", (string)e["dk_etsdk_userKey"]);
                Assert.Equal("Test", (string)e["dk_etsdk_environment"]);
                Assert.Equal("linux", (string)e["Platform"]);
            });
            Assert.Equal(5L, (long)events["track:BetPlaced"]["Stake"]);
            Assert.All(_fixture.Server.Records.Where(r => r.Text.Contains(appId)), r => Assert.Equal("events_local", r.StreamName));
            Assert.Contains(_fixture.Server.SettingsRequests, path => path.EndsWith("Test/" + appId));
            Assert.Equal("events_local", client.GetTrackingClientStatus().KinesisStreamName);
            Assert.Empty(errors);
        }

        [Fact]
        public void AFullQueueIsSentUnflushedInBatchesBelowTheSizeLimit()
        {
            // Each event is about 1.4 KB, so two fit below 3000 bytes and a third starts a new batch.
            var appId = _fixture.NewApp(maxEventsInQueue: 5, batchBytes: 3000);
            var (client, errors) = NewClient();
            client.Initialize(Environment.Test, appId, "anon-2");
            Settle();
            var batchesBefore = _fixture.Server.BatchSizes.Count;

            for (var i = 0; i < 5; i++)
                client.TrackEvent("Scroll" + i, new { Padding = new string('x', 1000) });
            client.TrackEvent("TooBig", new { Padding = new string('x', 4000) });

            // Batches go out without waiting for each other, so they may arrive in any order.
            var events = _fixture.EventsOf(appId, 5);
            Assert.Equal(Enumerable.Range(0, 5).Select(i => "Scroll" + i), events.Select(e => (string)e["dk_etsdk_event"]).OrderBy(name => name));
            Assert.Equal(new[] { 2, 2, 1 }, _fixture.Server.BatchSizes.Skip(batchesBefore).Take(3).OrderByDescending(size => size));

            // An event larger than a whole batch is reported and dropped on the next pass.
            client.Flush();
            WaitFor(() => errors.Any(e => e.Code == "ETSDK-008"));
            Assert.DoesNotContain(_fixture.EventsOf(appId, 6, 300), e => (string)e["dk_etsdk_event"] == "TooBig");
        }

        [Fact]
        public void RecordsTheStreamRefusesAreResentAndDroppedOnceTheRetriesRunOut()
        {
            var appId = _fixture.NewApp(maxWaitMs: 100, retryCount: 1);
            var (client, errors) = NewClient();
            client.Initialize(Environment.Test, appId, "anon-3");

            _fixture.Server.FailNextRecords(1);
            client.TrackEvent("First");
            client.TrackEvent("Second");
            var events = _fixture.EventsOf(appId, 2);
            Assert.Equal(new[] { "Second", "First" }, events.Select(e => (string)e["dk_etsdk_event"]));
            Assert.Empty(errors);

            // A record refused on its first send and on its one retry is reported once, then dropped.
            _fixture.Server.FailNextRecords(1000);
            try
            {
                client.TrackEvent("Lost");
                WaitFor(() => errors.Any());
                Thread.Sleep(500);
                Assert.Equal(new[] { "ETSDK-007" }, errors.Select(e => e.Code));
                Assert.Contains("ProvisionedThroughputExceededException", errors[0].DeveloperMessage);
            }
            finally
            {
                _fixture.Server.FailNextRecords(0);
            }
            Assert.Equal(2, _fixture.EventsOf(appId, 3, 300).Count);
        }

        [Fact]
        public void WrongInitializationIsReportedAndLeavesTheClientSilent()
        {
            var appId = _fixture.NewApp(maxWaitMs: 100);
            var (client, errors) = NewClient();

            client.Initialize(Environment.Test, appId, " ");
            client.TrackEvent("BeforeInitialize");
            client.Initialize(Environment.Test, appId, "anon-4");
            client.Initialize(Environment.Test, appId, "anon-4");
            client.TrackEvent(" ");
            client.Identify(null, "");

            Assert.Equal(new[] { "ETSDK-004", "ETSDK-002", "ETSDK-006", "ETSDK-003" }, errors.Select(e => e.Code));
            client.TrackEvent("AfterInitialize");
            Assert.Equal(new[] { "AfterInitialize" }, _fixture.EventsOf(appId, 1).Select(e => (string)e["dk_etsdk_event"]));
        }

        /// <summary>Lets the processor's background loop make its first, empty pass.</summary>
        internal static void Settle() => Thread.Sleep(100);

        internal static void WaitFor(Func<bool> condition, int timeoutMs = 10000)
        {
            var end = DateTime.UtcNow.AddMilliseconds(timeoutMs);
            while (!condition() && DateTime.UtcNow < end)
                Thread.Sleep(20);
        }
    }
}
