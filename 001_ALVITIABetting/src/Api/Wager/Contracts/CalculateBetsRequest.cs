/*
 * Input for a bet calculation: three separate selection lists (plain, your-bet and progressive
 * parlay), plus locale, odds style and an IsSGPDriven flag. CalculateBetsResponse echoes the same
 * three lists.
 */
using System.Runtime.Serialization;

namespace ALVITIA.Betting.Api.Wager.Contracts
{
    [DataContract]
    public class CalculateBetsRequest
    {
        [DataMember(Name = "selections")]
        public Selection[] Selections { get; set; }

        [DataMember(Name = "selectionsForYourBet")]
        public Selection[] SelectionsForYourBet { get; set; }

        [DataMember(Name = "selectionsForProgressiveParlay")]
        public Selection[] SelectionsForProgressiveParlay { get; set; }

        /// <summary>
        /// Defaults to "en" when the caller never sets Locale.
        /// </summary>
        [DataMember(Name = "locale")]
        public string Locale { get; set; } = "en";

        [DataMember(Name = "oddsStyle")]
        public string OddsStyle { get; set; }

        [DataMember(Name = "isSGPDriven")]
        public bool IsSGPDriven { get; set; }
    }
}
