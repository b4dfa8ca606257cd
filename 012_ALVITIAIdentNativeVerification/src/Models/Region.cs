using System.Runtime.Serialization;

namespace ALVITIA.Ident.Native.Verification.Models
{
    /// <summary>
    /// Represents a Region Model
    /// </summary>
    [DataContract]
    public class Region
    {

        /// <summary>
        /// Gets or sets the country code.
        /// </summary>
        /// <value>The country code.</value>
        [DataMember(Name = "countryCode")]
        public string CountryCode { get; set; }
        /// <summary>
        /// Gets or sets the region code.
        /// </summary>
        /// <value>The region code.</value>
        [DataMember(Name = "regionCode")]
        public string RegionCode { get; set; }

        /// <summary>
        /// Gets or sets the iso region code.
        /// </summary>
        /// <value>The iso region code.</value>
        [DataMember(Name = "isoRegionCode")]
        public string IsoRegionCode { get; set; }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>The name.</value>
        [DataMember(Name = "name")]
        public string Name { get; set; }
    }
}
