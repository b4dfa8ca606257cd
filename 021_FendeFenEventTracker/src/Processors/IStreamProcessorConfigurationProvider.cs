/*
 * Supplies stream processor settings for an environment and application id pair.
 */
using FendeFen.EventTracker.Models;

namespace FendeFen.EventTracker.Processors
{
    internal interface IStreamProcessorConfigurationProvider
    {
        StreamProcessorConfiguration GetStreamProcessorConfiguration(Environment environment, string appId);
    }
}
