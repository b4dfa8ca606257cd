/*
 * A data contract for one display group as serialized JSON: its name, id, two color strings, logo
 * and deep link strings, an offers flag and the nested event group list. It holds no logic.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using ALVITIA.Gaming.Networking;
using ALVITIA.Inf.Native.Api;
using ALVITIA.Inf.Native.Interfaces;

namespace ALVITIA.Gaming.Api.DisplayGroupInfo
{
    [DataContract]
    public class DisplayGroupInfo
    {
        [DataMember(Name = "displayName")]
        public string DisplayName { get; set; }

        [DataMember(Name = "displayGroupId")]
        public string DisplayGroupId { get; set; } = "0";

        [DataMember(Name = "primaryColor")]
        public string PrimaryColor { get; set; }

        [DataMember(Name = "secondaryColor")]
        public string SecondaryColor { get; set; }

        [DataMember(Name = "logoUrl")]
        public string LogoUrl { get; set; }

        [DataMember(Name = "deepLink")]
        public string DeepLink { get; set; }

        [DataMember(Name = "hasOffers")]
        public bool HasOffers { get; set; }

        [DataMember(Name = "eventGroupInfos")]
        public List<EventGroupInfo> EventGroupInfos { get; set; }
    }
}
