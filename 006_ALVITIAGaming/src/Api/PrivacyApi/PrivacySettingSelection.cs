/*
 * Serializable pair that names one privacy setting and the value chosen for it, sent under the
 * keys privacySettingId and privacySettingValueId.
 */
using System.Runtime.Serialization;

namespace ALVITIA.Gaming.Api.PrivacyApi
{
    [DataContract]
    public class PrivacySettingSelection
    {
        [DataMember(Name = "privacySettingId")]
        public int PrivacySettingId { get; set; }

        [DataMember(Name = "privacySettingValueId")]
        public int PrivacySettingValueId { get; set; }
    }
}
