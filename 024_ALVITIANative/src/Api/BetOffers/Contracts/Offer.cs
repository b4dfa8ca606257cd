/*
 * A data contract for one bet offer. It maps serialized member names onto properties, adds members
 * from its base contract, and carries its outcomes, flags and tags.
 */
namespace ALVITIA.Native.Api.BetOffers.Contracts
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using ALVITIA.Native.Api.Bookie.Contracts;

    [DataContract]
    public class Offer : DKCRetirementContract
    {
        [DataMember(Name = "providerOfferId")]
        public string ProviderOfferId { get; set; }

        [DataMember(Name = "label")]
        public string Label { get; set; }

        /// <summary>
        /// Holds the string "0" instead of null when an Offer is created through its constructor.
        /// </summary>
        [DataMember(Name = "displayGroupId")]
        public string DisplayGroupId { get; set; } = "0";

        [DataMember(Name = "isSuspended")]
        public bool IsSuspended { get; set; }

        [DataMember(Name = "isOpen")]
        public bool IsOpen { get; set; }

        [DataMember(Name = "betOfferTypeId")]
        public int BetOfferTypeId { get; set; }

        /// <summary>
        /// This is nullable, so an offer can exist without a subcategory id.
        /// </summary>
        [DataMember(Name = "offerSubcategoryId")]
        public int? OfferSubcategoryId { get; set; }

        [DataMember(Name = "outcomes")]
        public List<Outcome> Outcomes { get; set; }

        [DataMember(Name = "extra")]
        public string Extra { get; set; }

        [DataMember(Name = "additionalInformation")]
        public string AdditionalInformation { get; set; }

        /// <summary>
        /// The serialized name "main" is bound to IsMain, so renaming either side breaks the
        /// mapping.
        /// </summary>
        [DataMember(Name = "main")]
        public bool IsMain { get; set; }

        /// <summary>
        /// The serialized name "dkPlayerId" differs from the property name PlayerId and has to stay
        /// as it is for the data to bind.
        /// </summary>
        [DataMember(Name = "dkPlayerId")]
        public string PlayerId { get; set; }

        [DataMember(Name = "tags")]
        public List<string> Tags { get; set; }
    }
}
