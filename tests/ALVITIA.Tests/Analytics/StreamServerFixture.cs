using System;
using System.Collections.Generic;
using System.Linq;
using EventStreamServer;
using Newtonsoft.Json.Linq;
using Xunit;

namespace ALVITIA.Tests.Analytics
{
    /// <summary>
    /// One local stream and settings server for the analytics tests, which the tracker reaches
    /// through its two settings; the tests share it, so they run one after another.
    /// </summary>
    public class StreamServerFixture : IDisposable
    {
        public StreamServerFixture()
        {
            Server = new StreamServer();
            System.Environment.SetEnvironmentVariable("AWS_ENDPOINT_URL_KINESIS", Server.Url);
            System.Environment.SetEnvironmentVariable("EVENTTRACKER_API_URL", Server.Url);
        }

        public StreamServer Server { get; }

        /// <summary>
        /// Stream settings for a new app id (or the given one, in the given environment), as the
        /// settings service would answer.
        /// </summary>
        public string NewApp(int maxEventsInQueue = 100, int maxWaitMs = 60000, int batchBytes = 262144, int retryCount = 3,
            string appId = null, string environment = "Test")
        {
            appId ??= "app-" + Guid.NewGuid().ToString("N");
            Server.SetSettings(environment, appId, new
            {
                MaxWaitTimeInQueueInMs = maxWaitMs,
                BatchMaxSizeInBytes = batchBytes,
                MaxEventsInQueue = maxEventsInQueue,
                KinesisStreamName = "events_local",
                KinesisIdentityPoolId = "us-east-1:local-pool",
                AwsRegionEndpoint = "us-east-1",
                AwsKinesisClientTimeoutInMs = 5000,
                AwsKinesisClientRetryCount = retryCount
            });
            return appId;
        }

        /// <summary>The received events of one app, waiting until count have arrived.</summary>
        public List<JObject> EventsOf(string appId, int count, int timeoutMs = 10000)
        {
            var end = DateTime.UtcNow.AddMilliseconds(timeoutMs);
            List<JObject> events;
            while ((events = Server.Records.Select(record => JObject.Parse(record.Text))
                       .Where(e => (string)e["dk_etsdk_appId"] == appId).ToList()).Count < count
                   && DateTime.UtcNow < end)
            {
                System.Threading.Thread.Sleep(20);
            }
            return events;
        }

        public void Dispose() => Server.Dispose();
    }

    [CollectionDefinition("Analytics")]
    public class AnalyticsCollection : ICollectionFixture<StreamServerFixture> { }
}
