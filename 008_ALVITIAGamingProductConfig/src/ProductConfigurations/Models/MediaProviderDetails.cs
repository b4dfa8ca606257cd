/*
 * Two string sets, providers and media types; as HashSets they drop duplicates and use the default
 * string comparer, so case matters.
 */
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace ALVITIA.Gaming.ProductConfig.ProductConfigurations.Models
{
    [DataContract]
    public class MediaProviderDetails
    {
        [DataMember(Name = "providers")]
        public HashSet<string> Providers { get; set; }

        [DataMember(Name = "mediaTypes")]
        public HashSet<string> MediaTypes { get; set; }
    }
}
