/*
 * Fetches the stream processor settings for one environment and application id, or null.
 */
using FendeFen.EventTracker.Models;
using FendeFen.EventTracker.Processors;

namespace FendeFen.EventTracker.Clients
{
    internal interface IStreamProcessorConfigurationClient
    {
        StreamProcessorConfiguration GetStreamProcessorConfiguration(Environment environment, string appId);
    }
}
