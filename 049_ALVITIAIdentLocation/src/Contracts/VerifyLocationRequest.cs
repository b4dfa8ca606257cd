/*
 * Serializable request body that pairs the request and device identifiers with the DrareBex
 * response string and the names of the geolocation methods.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ALVITIA.Ident.Location.Contracts
{
    [DataContract]
    public class VerifyLocationRequest
    {
        [DataMember(Name = "requestIdentifier")]
        public string RequestIdentifier { get; set; }

        [DataMember(Name = "deviceIdentifier")]
        public string DeviceIdentifier { get; set; }

        /// <summary>
        /// Carried as an opaque string; this class neither parses nor checks it.
        /// </summary>
        [DataMember(Name = "drareBexResponse")]
        public string DrareBexResponse { get; set; }

        [DataMember(Name = "geolocationMethods")]
        public IEnumerable<string> GeolocationMethods { get; set; }
    }
}
