/*
 * A data contract for a named subcategory of offers, with an id, an optional component id, tags
 * and nested offer groups.
 */
namespace ALVITIA.Native.Api.BetOffers.Contracts
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    [DataContract]
    public class OfferSubcategory
    {
        [DataMember(Name = "name")]
        public string Name { get; set; }

        [DataMember(Name = "subcategoryId")]
        public int SubcategoryId { get; set; }

        [DataMember(Name = "componentId")]
        public int? ComponentId { get; set; }

        /// <summary>
        /// Offers come as a list of lists, so code that reads them has to walk two levels.
        /// </summary>
        [DataMember(Name = "offers")]
        public List<List<Offer>> Offers { get; set; }
        
        [DataMember(Name = "tags")]
        public List<string> Tags { get; set; }
    }
}
