/*
 * Serializable location reply; SoftGeolocationModel copies its location and site experience from
 * it and replaces null with an empty string.
 */
using System.Runtime.Serialization;

namespace ALVITIA.Ident.Location.Contracts
{
    [DataContract]
    public class LocationsResponse
    {
        [DataMember(Name = "location")]
        public string Location { get; set; }

        [DataMember(Name = "siteExperience")]
        public string SiteExperience { get; set; }

        [DataMember(Name = "errorStatus")]
        public ErrorStatus ErrorStatus { get; set; }
    }
}
