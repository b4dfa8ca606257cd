/*
 * A data contract that names a subcategory by name and id and can also nest the full
 * OfferSubcategory and tags.
 */
namespace ALVITIA.Native.Api.BetOffers.Contracts
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    [DataContract]
    public class OfferSubcategoryDescriptor
    {
        [DataMember(Name = "name")]
        public string Name { get; set; }

        [DataMember(Name = "subcategoryId")]
        public int SubcategoryId { get; set; }

        /// <summary>
        /// The nested subcategory has its own name and id, which sit beside the ones at this level.
        /// </summary>
        [DataMember(Name = "offerSubcategory")]
        public OfferSubcategory OfferSubcategory { get; set; }

        [DataMember(Name = "tags")]
        public List<string> Tags { get; set; }
    }
}
