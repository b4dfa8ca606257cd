/*
 * Bet offer shown on a carousel card, with labels, open and suspended flags, and outcomes in two
 * forms: OfferCardOutcomes with bet and win amounts, and Outcomes of the shared Outcome type.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using ALVITIA.Native.Api.Bookie.Contracts;
using ALVITIA.Native.Misc;

namespace ALVITIA.Native.Api.Promotions.Contracts
{
    [DataContract]
    public class OfferCard : DKCRetirementContract
    {
        /// <summary>
        /// Question and VersusText are StringResource values rather than plain strings, unlike the
        /// other text fields.
        /// </summary>
        [DataMember(Name = "question")]
        public StringResource Question { get; set; }

        [DataMember(Name = "versusText")]
        public StringResource VersusText { get; set; }

        [DataMember(Name = "subcategoryName")]
        public string SubcategoryName { get; set; }

        [DataMember(Name = "eventGroupName")]
        public string EventGroupName { get; set; }

        [DataMember(Name = "offerCardOutcomes")]
        public List<OfferCardOutcome> OfferCardOutcomes { get; set; }

        [DataMember(Name = "providerOfferId")]
        public string ProviderOfferId { get; set; }

        [DataMember(Name = "label")]
        public string Label { get; set; }

        /// <summary>
        /// IsSuspended and IsOpen are separate flags, and both are false when never set.
        /// </summary>
        [DataMember(Name = "isSuspended")]
        public bool IsSuspended { get; set; }

        [DataMember(Name = "isOpen")]
        public bool IsOpen { get; set; }

        [DataMember(Name = "offerSubcategoryId")]
        public int OfferSubcategoryId { get; set; }
        
        [DataMember(Name = "betOfferTypeId")]
        public int BetOfferTypeId { get; set; }
        
        [DataMember(Name = "outcomes")]
        public List<Outcome> Outcomes { get; set; }

        [DataMember(Name = "extra")]
        public string Extra { get; set; }

        [DataMember(Name = "additionalInformation")]
        public string AdditionalInformation { get; set; }

        /// <summary>
        /// DisplayGroupId is a string that starts as "0" rather than null on new instances.
        /// </summary>
        [DataMember(Name = "displayGroupId")]
        public string DisplayGroupId { get; set; } = "0";
    }
}
