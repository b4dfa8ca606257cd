/*
 * Data contract pairing a social share id and origin with an array of ContentCardSelection items,
 * serialized under sgpxSelections.
 */
using System.Runtime.Serialization;
using ALVITIA.Native.Api.Widgets.Contracts;

namespace ALVITIA.Social.Models
{
    [DataContract]
    public class SocialAddSGPxArgs
    {
        [DataMember(Name = "socialShareId")]
        public string SocialShareId { get; set; }

        [DataMember(Name = "shareOrigin")]
        public string ShareOrigin { get; set; }

        [DataMember(Name = "sgpxSelections")]
        public ContentCardSelection[] SgpxSelections { get; set; }
    }
}
