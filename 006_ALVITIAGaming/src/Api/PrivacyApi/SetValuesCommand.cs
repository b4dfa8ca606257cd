/*
 * Request body for the privacy setting post. It names the app, device and advertiser and carries a
 * list of setting selections; each member maps to a camel-case JSON key.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ALVITIA.Gaming.Api.PrivacyApi
{
    [DataContract]
    public class SetValuesCommand
    {
        [DataMember(Name = "app")]
        public string App { get; set; }

        [DataMember(Name = "deviceId")]
        public string DeviceId { get; set; }

        [DataMember(Name = "advertiserId")]
        public string AdvertiserId { get; set; }

        [DataMember(Name = "settingValues")]
        public IList<PrivacySettingSelection> SettingValues { get; set; }
    }
}
