/*
 * Static conference styling configuration, loaded by ConferenceConfigApiClient from a JSON file.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ALVITIA.Gaming.Api.ConferenceConfig
{
    [DataContract]
    public class ConferenceColor
    {
        [DataMember(Name = "color")]
        public string Color { get; set; }

        [DataMember(Name = "opacity")]
        public double Opacity { get; set; }
    }

    [DataContract]
    public class ConferenceConfig
    {
        /// <summary>
        /// Top-level keys are PascalCase (ColorMap, NewFeatureMessage), while each ConferenceColor
        /// uses lower-case color and opacity.
        /// </summary>
        [DataMember(Name = "ColorMap")]
        public Dictionary<string, ConferenceColor> ColorMap { get; set; }
        [DataMember(Name = "NewFeatureMessage")]
        public Dictionary<string, string> NewFeatureMessage { get; set; }
    }
}
