/*
 * Data contract for a bet validation result: parlay odds in decimal, American and fractional
 * forms, a list of validations, teaser outcomes and options, and an error status.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ALVITIA.Betting.Api.Bookie.Contracts
{
    [DataContract]
    public class ValidateBetResponse
    {
        /// <summary>
        /// Decimal odds are nullable and the other two forms are strings, so a missing value
        /// arrives as null in every form.
        /// </summary>
        [DataMember(Name = "parlayOddsDecimal")]
        public decimal? ParlayOddsDecimal { get; set; }

        [DataMember(Name = "parlayOddsAmerican")]
        public string ParlayOddsAmerican { get; set; }

        [DataMember(Name = "parlayOddsFractional")]
        public string ParlayOddsFractional { get; set; }

        [DataMember(Name = "validations")]
        public List<Validation> Validations { get; set; }

        [DataMember(Name="teaserOutcomes")]
        public List<CombinationOutcome> TeaserOutcomes { get; set; }

        [DataMember(Name="teaserOptions")]
        public List<TeaserOption> TeaserOptions { get; set; }

        [DataMember(Name = "errorStatus")]
        public ErrorStatus ErrorStatus { get; set; }
    }
}
