/*
 * One selectable outcome of an offer card, pairing a stake and payout with the same odds in three
 * forms.
 */
using System.Runtime.Serialization;

namespace ALVITIA.Native.Api.Promotions.Contracts
{
    [DataContract]
    public class OfferCardOutcome
    {
        /// <summary>
        /// BetAmount and WinAmount use decimal, which keeps money values exact in base ten.
        /// </summary>
        [DataMember(Name = "betAmount")]
        public decimal BetAmount { get; set; }

        [DataMember(Name = "winAmount")]
        public decimal WinAmount { get; set; }

        [DataMember(Name = "providerOutcomeId")]
        public string ProviderOutcomeId { get; set; }

        [DataMember(Name = "providerOfferId")]
        public string ProviderOfferId { get; set; }

        [DataMember(Name = "providerId")]
        public int ProviderId { get; set; }

        [DataMember(Name = "label")]
        public string Label { get; set; }

        /// <summary>
        /// Only decimal odds are numeric; American and fractional odds stay as text.
        /// </summary>
        [DataMember(Name = "oddsAmerican")]
        public string OddsAmerican { get; set; }

        [DataMember(Name = "oddsDecimal")]
        public decimal OddsDecimal { get; set; }

        [DataMember(Name = "oddsFractional")]
        public string OddsFractional { get; set; }

        /// <summary>
        /// Line is nullable, so an outcome without a line value holds null instead of 0.
        /// </summary>
        [DataMember(Name = "line")]
        public decimal? Line { get; set; }

        [DataMember(Name = "participant")]
        public string Participant { get; set; }

        [DataMember(Name = "criterionName")]
        public string CriterionName { get; set; }

        [DataMember(Name = "hidden")]
        public bool Hidden { get; set; }
    }
}
