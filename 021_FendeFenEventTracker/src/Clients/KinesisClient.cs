/*
 * Sends batches of tracking events to the Kinesis stream named in the stream processor
 * configuration. GetRecord wraps a parameter dictionary in a KinesisEvent. PutRecords sends a
 * whole list as one request and returns only the events that need resending, so an empty result
 * means every record was accepted. Failures are reported through ErrorRaised rather than thrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Amazon;
using Amazon.CognitoIdentity;
using Amazon.Kinesis;
using Amazon.Kinesis.Model;
using FendeFen.EventTracker.Models;
using FendeFen.EventTracker.Processors;

namespace FendeFen.EventTracker.Clients
{
    internal class KinesisClient : IEventClient<KinesisEvent>
    {
        public event EventHandler<EventTrackerErrorStatus> ErrorRaised;

        private readonly string _streamName;
        private readonly int _retryCount;
        private readonly AmazonKinesisClient _client;

        public KinesisClient(StreamProcessorConfiguration configuration, bool useAnonymousCredentials = true)
        {
            _streamName = configuration.KinesisStreamName;
            _retryCount = configuration.AwsKinesisClientRetryCount;

            var region = RegionEndpoint.GetBySystemName(configuration.AwsRegionEndpoint);
            // Anonymous mode authenticates through the Cognito identity pool id from the
            // configuration; otherwise the SDK's default credential lookup for the region is used.
            _client = useAnonymousCredentials ?
                new AmazonKinesisClient(new CognitoAWSCredentials(configuration.KinesisIdentityPoolId, region), region)
                : new AmazonKinesisClient(region);
        }

        public KinesisEvent GetRecord(Dictionary<string, object> eventParameters)
        {
            return new KinesisEvent(eventParameters);
        }
        /// <summary>
        /// The result is the events to resend: an empty list when all were accepted, the failed
        /// subset on partial failure, or the whole input when the call throws.
        /// </summary>
        public async Task<List<KinesisEvent>> PutRecords(List<KinesisEvent> streamEvents)
        {
            try
            {
                var request = new PutRecordsRequest
                {
                    StreamName = _streamName,
                    Records = streamEvents.Select(streamEvent => new PutRecordsRequestEntry
                    {
                        Data = streamEvent.EventParameterStream,
                        PartitionKey = streamEvent.PartitionKey
                    }).ToList()
                };

                PutRecordsResponse response = await _client.PutRecordsAsync(request);
                var failedEvents = new List<KinesisEvent>();

                if (response.FailedRecordCount > 0)
                {
                    // Kinesis returns one result entry per request entry, in request order, so
                    // response.Records[index] describes streamEvents[index].
                    for (var index = 0; index < streamEvents.Count; index++)
                    {
                        PutRecordsResultEntry result = response.Records[index];
                        if (result.ErrorCode != null)
                        {
                            // An error is raised only when the event's RetryCount equals the
                            // configured limit, so earlier failed attempts are returned silently;
                            // this method never changes RetryCount itself.
                            if (streamEvents[index].RetryCount == _retryCount)
                            {
                                ErrorRaised?.Invoke(this, EventTrackerErrorStatus.KinesisClientPutRecordsErrorStatus(result.ErrorCode, result.ErrorMessage));
                            }
                            failedEvents.Add(streamEvents[index]);
                        }
                    }
                }
                return failedEvents;
            }
            catch (Exception exception)
            {
                ErrorRaised?.Invoke(this,EventTrackerErrorStatus.InternalServerErrorStatus(exception));
                return streamEvents;
            }
        }
    }
}
