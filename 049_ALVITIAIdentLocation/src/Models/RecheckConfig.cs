using System.Runtime.Serialization;

namespace ALVITIA.Ident.Location.Models
{
    /// <summary>
    /// Defines the config to be set for every state of geolocation, to be checked upon expiry of geolocation
    /// </summary>
    public class RecheckConfig
    {
        /// <summary>
        /// Indicates whether app should immediately retry the GCH or invoke the GCH after X seconds
        /// </summary>
        [DataMember(Name = "retryImmediately")]
        public bool RetryImmediately { get; set; }

        /// <summary>
        /// Indicates the geolocate in seconds for GCH. It is 24 hours in green state.
        /// </summary>
        [DataMember(Name = "geolocateInSeconds")]
        public int GeolocateInSeconds { get; set; }

        /// <summary>
        /// Indicates the buffer time in seconds to start rechecking GCH before an expiry
        /// </summary>
        [DataMember(Name = "bufferTimeSeconds")]
        public int BufferTimeSeconds { get; set; }

        /// <summary>
        /// Indicates the timeout for an external request
        /// </summary>
        [DataMember(Name = "externalRequestTimeoutSeconds")]
        public int ExternalRequestTimeoutSeconds { get; set; }

        /// <summary>
        /// Indicates the number of retries for an external request
        /// </summary>
        [DataMember(Name = "externalRequestTimeoutRetries")]
        public int ExternalRequestTimeoutRetries { get; set; }
    }
}
