/*
 * TrackingManager calls StartProcessing once, after subscribing to ErrorRaised, then AddRecord for
 * each event and FlushRecords on demand.
 */
using System.Collections.Generic;
using FendeFen.EventTracker.Models;

namespace FendeFen.EventTracker.Processors
{
    internal interface IStreamProcessor
    {
        event System.EventHandler<EventTrackerErrorStatus> ErrorRaised;

        void AddRecord(Dictionary<string, object> eventParameters);
        void FlushRecords();
        void StartProcessing();
        StreamProcessorConfiguration GetStreamProcessorConfiguration();
    }
}
