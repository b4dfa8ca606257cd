using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using ALVITIA.Ident.Location;

namespace ALVITIA.Ident.Native.Verification.Models
{
    /// <summary>
    /// Represents an On prem Location model
    /// </summary>
    [DataContract]
    public class OnPremLocation
    {
        /// <summary>
        /// Gets or sets the name of the image.
        /// </summary>
        /// <value>The name of the image.</value>
        [DataMember(Name = "imageName")]
        public string ImageName { get; set; }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>The name.</value>
        [DataMember(Name = "name")]
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the first line of the address.
        /// </summary>
        /// <value>The address line one.</value>
        [DataMember(Name = "addressLineOne")]
        public string AddressLineOne { get; set; }

        /// <summary>
        /// Gets or sets the second line of the address.
        /// </summary>
        /// <value>The address line two.</value>
        [DataMember(Name = "addressLineTwo")]
        public string AddressLineTwo { get; set; }

        /// <summary>
        /// Gets or sets the location placemark corresponding to this location.
        /// </summary>
        [DataMember(Name = "locationPlacemark")]
        public DKPlacemark LocationPlacemark { get; set; }
    }

    /// <summary>
    /// Represents an On Prem Registration Model
    /// </summary>
    [DataContract]
    public class OnPremRegistration
    {
        /// <summary>
        /// Gets or sets the sub header.
        /// </summary>
        /// <value>The sub header.</value>
        [DataMember(Name = "subHeader")]
        public string SubHeader { get; set; }

        /// <summary>
        /// Gets or sets the on prem locations.
        /// </summary>
        /// <value>The on prem locations.</value>
        [DataMember(Name = "onPremLocations")]
        public List<OnPremLocation> OnPremLocations { get; set; }
    }
}
