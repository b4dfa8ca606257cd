/*
 * Holds per-platform app IDs and API keys for iOS and Android, plus a project ID and a database
 * URL, with each DataMember attribute naming the camel-case key that the property maps to.
 */
using System.Runtime.Serialization;

namespace ALVITIA.Native.Models
{
    public class DeserializedFbJwt
    {
        [DataMember(Name = "iosAppId")]
        public string IosAppId { get; set; }
        [DataMember(Name = "iosApiKey")]
        public string IosApiKey { get; set; }
        [DataMember(Name = "androidAppId")]
        public string AndroidAppId { get; set; }
        [DataMember(Name = "androidApiKey")]
        public string AndroidApiKey { get; set; }
        [DataMember(Name = "projectId")]
        public string ProjectId { get; set; }
        /// <summary>
        /// The key is "databaseURL", whose casing differs from the property name DatabaseUrl.
        /// </summary>
        [DataMember(Name = "databaseURL")]
        public string DatabaseUrl { get; set; }
    }
}
