// Runs the replacement server on its own: dotnet run --project stubs/EventStreamServer [port]
using System;
using System.Threading;

namespace EventStreamServer
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            using (var server = new StreamServer(args.Length > 0 ? int.Parse(args[0]) : 0))
            {
                // Run alone, it is every app's stream: any app asking for its settings is sent here.
                server.DefaultSettings = new
                {
                    MaxWaitTimeInQueueInMs = 1000,
                    BatchMaxSizeInBytes = 262144,
                    MaxEventsInQueue = 100,
                    KinesisStreamName = "events_local",
                    KinesisIdentityPoolId = "us-east-1:local-pool",
                    AwsRegionEndpoint = "us-east-1",
                    AwsKinesisClientTimeoutInMs = 5000,
                    AwsKinesisClientRetryCount = 3
                };
                Console.WriteLine($"AWS_ENDPOINT_URL_KINESIS={server.Url}");
                Console.WriteLine($"EVENTTRACKER_API_URL={server.Url}");
                var done = new ManualResetEvent(false);
                Console.CancelKeyPress += (s, e) => { e.Cancel = true; done.Set(); };
                var shown = 0;
                while (!done.WaitOne(500))
                {
                    var records = server.Records;
                    for (; shown < records.Count; shown++)
                        Console.WriteLine($"{records[shown].StreamName} {records[shown].Text}");
                }
            }
        }
    }
}
