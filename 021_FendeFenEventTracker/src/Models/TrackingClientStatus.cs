/*
 * Snapshot of a tracking client's state handed to callers: whether it is initialized, its app id
 * and environment, the base and user property maps, and the stream settings, whose numeric values
 * are nullable.
 */
namespace FendeFen.EventTracker.Models
{
    using System.Collections.Generic;

    public class TrackingClientStatus
    {
        public bool Initialized { get; set; }

        /******* INITIALIZATION PROPERTIES *****/
        public string AppId { get; set; }

        public Environment Environment { get; set; }

        public Dictionary<string, object> BaseEventProperties { get; set; }

        public Dictionary<string, object> UserEventProperties { get; set; }

        // Stream Processor Values
        public int? MaxWaitTimeInQueueInMs { get; set; }
        public int? BatchMaxSizeInBytes { get; set; }
        public int? MaxEventsInQueue { get; set; }
        public string KinesisStreamName { get; set; }
        public string KinesisIdentityPoolId { get; set; }
        public string AwsRegionEndpoint { get; set; }
    }
}
