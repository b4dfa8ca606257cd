/*
 * Builds the stream processor settings for an environment and app by asking a configuration client
 * for the app's values and filling gaps from that environment's built-in default. Each call makes
 * one client request for a known environment and returns a new merged object.
 */
namespace FendeFen.EventTracker.Processors
{
    using FendeFen.EventTracker.Clients;
    using FendeFen.EventTracker.Models;

    using System;

    internal class StreamProcessorConfigurationProvider : IStreamProcessorConfigurationProvider
    {
        private readonly IStreamProcessorConfigurationClient _streamProcessorConfigurationClient;

        public StreamProcessorConfigurationProvider()
        {
            // Creates its own client instance, so each provider talks through a separate client.
            _streamProcessorConfigurationClient = new StreamProcessorConfigurationClient();
        }

        public StreamProcessorConfiguration GetStreamProcessorConfiguration(Models.Environment environment, string appId)
        {
            // Each known environment pairs the fetched settings with its own default; any other
            // enum value throws ArgumentException before the client is called.
            switch (environment)
            {
                case Models.Environment.Test:
                    return GetConfigurationOrDefault(_streamProcessorConfigurationClient.GetStreamProcessorConfiguration(environment, appId), StreamProcessorConfiguration.GetDefaultConfigurationForTest);
                case Models.Environment.Load:
                    return GetConfigurationOrDefault(_streamProcessorConfigurationClient.GetStreamProcessorConfiguration(environment, appId), StreamProcessorConfiguration.GetDefaultConfigurationForLoad);
                case Models.Environment.PreProduction:
                    return GetConfigurationOrDefault(_streamProcessorConfigurationClient.GetStreamProcessorConfiguration(environment, appId), StreamProcessorConfiguration.GetDefaultConfigurationForPreProd);
                case Models.Environment.Production:
                    return GetConfigurationOrDefault(_streamProcessorConfigurationClient.GetStreamProcessorConfiguration(environment, appId), StreamProcessorConfiguration.GetDefaultConfigurationForProd);
                default:
                    throw new ArgumentException("Invalid environment value");
            }
        }

        /// <summary>
        /// Merges field by field, but the integer properties are not nullable, so their defaults
        /// apply only when the whole fetched object is null. For example, a fetched object with
        /// KinesisStreamName null and BatchMaxSizeInBytes 0 gives the default stream name and a
        /// batch limit of 0; a null fetched object gives every default value.
        /// </summary>
        private static StreamProcessorConfiguration GetConfigurationOrDefault(StreamProcessorConfiguration appEnvironmentConfiguration, StreamProcessorConfiguration defaultConfiguration)
        {
            return new StreamProcessorConfiguration()
            {
                AwsRegionEndpoint = appEnvironmentConfiguration?.AwsRegionEndpoint ?? defaultConfiguration.AwsRegionEndpoint,
                KinesisIdentityPoolId = appEnvironmentConfiguration?.KinesisIdentityPoolId ?? defaultConfiguration.KinesisIdentityPoolId,
                KinesisStreamName = appEnvironmentConfiguration?.KinesisStreamName ?? defaultConfiguration.KinesisStreamName,
                BatchMaxSizeInBytes = appEnvironmentConfiguration?.BatchMaxSizeInBytes ?? defaultConfiguration.BatchMaxSizeInBytes,
                MaxEventsInQueue = appEnvironmentConfiguration?.MaxEventsInQueue ?? defaultConfiguration.MaxEventsInQueue,
                MaxWaitTimeInQueueInMs = appEnvironmentConfiguration?.MaxWaitTimeInQueueInMs ?? defaultConfiguration.MaxWaitTimeInQueueInMs,
                AwsKinesisClientTimeoutInMs = appEnvironmentConfiguration?.AwsKinesisClientTimeoutInMs ?? defaultConfiguration.AwsKinesisClientTimeoutInMs,
                AwsKinesisClientRetryCount = appEnvironmentConfiguration?.AwsKinesisClientRetryCount ?? defaultConfiguration.AwsKinesisClientRetryCount,
            };
        }
    }
}
