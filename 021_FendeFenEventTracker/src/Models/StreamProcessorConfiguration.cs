/*
 * Holds the batching, queue and Kinesis client settings a stream processor runs with, plus one
 * static default per environment. Each default property builds a new instance on every read, so a
 * caller can change the result without affecting later reads. The four defaults share region,
 * batch size, queue length, wait time, timeout and retry count, and differ only in identity pool
 * id and stream name.
 */
namespace FendeFen.EventTracker.Models {
    internal class StreamProcessorConfiguration
    {
        /// <summary>
        /// Longest time the processing loop sleeps between passes when nothing signals it.
        /// </summary>
        public int MaxWaitTimeInQueueInMs { get; set; }
        /// <summary>
        /// Byte limit for one batch: a batch's summed TotalSize stays strictly below it, and a
        /// single event larger than it is reported and dropped.
        /// </summary>
        public int BatchMaxSizeInBytes { get; set; }
        /// <summary>
        /// Queue length at which adding an event wakes the processing loop before its wait ends.
        /// </summary>
        public int MaxEventsInQueue { get; set; }
        public string KinesisStreamName { get; set; }
        public string KinesisIdentityPoolId { get; set; }
        public string AwsRegionEndpoint { get; set; }
        public int AwsKinesisClientTimeoutInMs { get; set; }
        /// <summary>
        /// An event is dropped once its failed-send count exceeds this, so with 3 it is sent at
        /// most four times, at RetryCount 0, 1, 2 and 3.
        /// </summary>
        public int AwsKinesisClientRetryCount { get; set; }
        private const string AwsRegion = "us-east-1";
        /// <summary>
        /// 262144 bytes is 256 KiB.
        /// </summary>
        private const int BatchSize = 262144;
        private const int QueueSize = 25;
        /// <summary>
        /// 15000 ms is 15 seconds, the default gap between processing passes.
        /// </summary>
        private const int QueueWaitTimeMs = 15000;
        private const int KinesisClientTimeoutInMs = 15000;
        private const int KinesisClientRetryCount = 3;

        public static StreamProcessorConfiguration GetDefaultConfigurationForTest => new StreamProcessorConfiguration()
        {

            AwsRegionEndpoint = AwsRegion,
            KinesisIdentityPoolId = "us-east-1:TEST_IDENTITY_POOL_ID",
            KinesisStreamName = "MarketingUserEvents_dev",
            BatchMaxSizeInBytes = BatchSize,
            MaxEventsInQueue = QueueSize,
            MaxWaitTimeInQueueInMs = QueueWaitTimeMs,
            AwsKinesisClientTimeoutInMs = KinesisClientTimeoutInMs,
            AwsKinesisClientRetryCount = KinesisClientRetryCount
        };

        public static StreamProcessorConfiguration GetDefaultConfigurationForLoad => new StreamProcessorConfiguration()
        {

            AwsRegionEndpoint = AwsRegion,
            KinesisIdentityPoolId = "us-east-1:LOAD_IDENTITY_POOL_ID",
            KinesisStreamName = "MarketingUserEvents_load",
            BatchMaxSizeInBytes = BatchSize,
            MaxEventsInQueue = QueueSize,
            MaxWaitTimeInQueueInMs = QueueWaitTimeMs,
            AwsKinesisClientTimeoutInMs = KinesisClientTimeoutInMs,
            AwsKinesisClientRetryCount = KinesisClientRetryCount
        };

        public static StreamProcessorConfiguration GetDefaultConfigurationForPreProd => new StreamProcessorConfiguration()
        {

            AwsRegionEndpoint = AwsRegion,
            KinesisIdentityPoolId = "us-east-1:PREPROD_IDENTITY_POOL_ID",
            KinesisStreamName = "MarketingUserEvents_preprod",
            BatchMaxSizeInBytes = BatchSize,
            MaxEventsInQueue = QueueSize,
            MaxWaitTimeInQueueInMs = QueueWaitTimeMs,
            AwsKinesisClientTimeoutInMs = KinesisClientTimeoutInMs,
            AwsKinesisClientRetryCount = KinesisClientRetryCount
        };

        public static StreamProcessorConfiguration GetDefaultConfigurationForProd => new StreamProcessorConfiguration()
        {

            AwsRegionEndpoint = AwsRegion,
            KinesisIdentityPoolId = "us-east-1:PROD_IDENTITY_POOL_ID",
            KinesisStreamName = "MarketingUserEvents_prod",
            BatchMaxSizeInBytes = BatchSize,
            MaxEventsInQueue = QueueSize,
            MaxWaitTimeInQueueInMs = QueueWaitTimeMs,
            AwsKinesisClientTimeoutInMs = KinesisClientTimeoutInMs,
            AwsKinesisClientRetryCount = KinesisClientRetryCount
        };
    }
}
