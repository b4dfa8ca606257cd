using System;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace ALVITIA.Ident.Native.Verification.Models
{
    /// <summary>
    /// Represents a single address from geocoding service
    /// </summary>
    [DataContract]
    public class DKPlacemark
    {
        /// <summary>
        /// Country Name
        /// </summary>
        [DataMember(Name = "CountryName")]
        public string CountryName { get; set; }
        /// <summary>
        /// Administrative Area
        /// </summary>
        [DataMember(Name = "AdminArea")]
        public string AdminArea { get; set; }
        /// <summary>
        /// Thoroughfare
        /// </summary>
        [DataMember(Name = "Thoroughfare")]
        public string Thoroughfare { get; set; }
        /// <summary>
        /// Locality
        /// </summary>
        [DataMember(Name = "Locality")]
        public string Locality { get; set; }
    }

    /// <summary>
    /// GoogleAddress Model
    /// </summary>
    public class GoogleAddress : EventArgs
    {
        /// <summary>
        /// Line 1 of Address
        /// </summary>
        /// <value>The address1.</value>
        public string Address1 { get; set; }
        /// <summary>
        /// Line 2 of Address
        /// </summary>
        /// <value>The address2.</value>
        public string Address2 { get; set; }
        /// <summary>
        /// City from Address
        /// </summary>
        /// <value>The city.</value>
        public string City { get; set; }
        /// <summary>
        /// Region or State from Address
        /// </summary>
        /// <value>The region.</value>
        public string Region { get; set; }
        /// <summary>
        /// Zip Code from Address
        /// </summary>
        /// <value>The zip code.</value>
        public string ZipCode { get; set; }
    }

    /// <summary>
    /// Represents the raw response from Google geocode API.
    /// </summary>
    [DataContract]
    public class GoogleRaw
    {
        [DataMember(Name = "result")]
        public GoogleRawResult Result { get; set; }

        /// <summary>
        /// Deserializes the result JSON into a GoogleRaw
        /// </summary>
        public static GoogleRaw FromResultJson(string json)
        {
            // A null deserialization result, such as from the JSON text "null", gives an empty
            // GoogleRaw instead of null.
            return JsonConvert.DeserializeObject<GoogleRaw>(json) ?? new GoogleRaw();
        }
    }

    /// <summary>
    /// Only the address components of a geocode result are mapped; any other field is ignored.
    /// </summary>
    [DataContract]
    public class GoogleRawResult
    {
        [DataMember(Name = "address_components")]
        public GoogleAddressComponent[] Components { get; set; }
    }

    [DataContract]
    public class GoogleAddressComponent
    {
        [DataMember(Name = "long_name")]
        public string LongName { get; set; }

        [DataMember(Name = "types")]
        public string[] Types { get; set; }

        /// <summary>
        /// Never returns null: a missing result or missing components gives an empty array.
        /// </summary>
        public static GoogleAddressComponent[] FromResultJson(string json)
        {
            return JsonConvert.DeserializeObject<GoogleRaw>(json)?.Result?.Components ?? new GoogleAddressComponent[0];
        }
    }
}
