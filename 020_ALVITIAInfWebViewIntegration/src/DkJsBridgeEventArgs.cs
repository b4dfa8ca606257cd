/*
 * Data contracts whose DataMember names set the camelCase JSON keys for user data and for the
 * location reported when the bridge initializes.
 */
using System.Runtime.Serialization;

namespace ALVITIA.Inf.WebViewIntegration
{
    [DataContract]
    public class UserData
    {
        [DataMember(Name = "geolocation")]
        public string Geolocation { get; set; }

        [DataMember(Name = "siteExperience")]
        public string SiteExperience { get; set; }
    }

    [DataContract]
    public class DkJsBridgeInitializedEventArgs
    {
        [DataMember(Name = "location")]
        public string Location { get; set; }
    }
}
