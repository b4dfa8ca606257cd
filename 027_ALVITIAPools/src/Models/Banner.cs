/*
 * Carries one banner record for serialization. The DataMember names fix the wire keys, so a
 * property can be renamed freely, but changing a Name breaks the mapping.
 */
using System.Runtime.Serialization;

namespace ALVITIA.Pools.Models
{
    [DataContract]
    public class Banner 
    {
        [DataMember (Name = "bannerId")]
        public long BannerId { get; set; }

        [DataMember (Name = "bannerMessage")]
        public string BannerMessage { get; set; }

        [DataMember (Name = "destinationProductIds")]
        public string DestinationProductIds { get; set; }

        [DataMember (Name = "isEnabled")]
        public bool IsEnabled { get; set; }

        [DataMember (Name = "mode")]
        public long Mode { get; set; }
    }
}
