/*
 * Two provider flags plus live visualization and live streaming details, both reusing
 * MediaProviderDetails, so each carries a provider set and a media type set.
 */
using System.Runtime.Serialization;

namespace ALVITIA.Gaming.ProductConfig.ProductConfigurations.Models
{
    [DataContract]
    public class ThirdPartyContent
    {
        [DataMember(Name = "isISportGeniusEnabled")]
        public bool IsISportGeniusEnabled { get; set; }

        [DataMember(Name = "isSportRadarEnabled")]
        public bool IsSportRadarEnabled { get; set; }

        [DataMember(Name = "liveVisualization")]
        public MediaProviderDetails LiveVisualization { get; set; }

        [DataMember(Name = "liveStreaming")]
        public MediaProviderDetails LiveStreaming { get; set; }
    }
}
