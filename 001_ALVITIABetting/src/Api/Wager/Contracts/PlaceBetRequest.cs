/*
 * Bet placement payload: the bets, the same three selection lists as CalculateBetsRequest, locale,
 * odds style, auto-accept mode, slip metadata and a bet split id.
 */
using System.Runtime.Serialization;

namespace ALVITIA.Betting.Api.Wager.Contracts
{
    [DataContract]
    public class PlaceBetRequest
    {
        [DataMember(Name = "bets")]
        public Bet[] Bets { get; set; }

        [DataMember(Name = "selections")]
        public Selection[] Selections { get; set; }

        [DataMember(Name = "selectionsForYourBet")]
        public Selection[] SelectionsForYourBet { get; set; }

        [DataMember(Name = "selectionsForProgressiveParlay")]
        public Selection[] SelectionsForProgressiveParlay { get; set; }

        /// <summary>
        /// Unlike CalculateBetsRequest, Locale has no default here and stays null unless set.
        /// </summary>
        [DataMember(Name = "locale")]
        public string Locale { get; set; }

        [DataMember(Name = "oddsStyle")]
        public string OddsStyle { get; set; }

        [DataMember(Name = "autoAcceptMode")]
        public string AutoAcceptMode { get; set; }

        [DataMember(Name = "binaryMetaData")]
        public PlaceBetBinaryMetaData BinaryMetaData { get; set; }

        /// <summary>
        /// The wire name is all lowercase, "betsplitid", unlike the camelCase names elsewhere.
        /// </summary>
        [DataMember(Name = "betsplitid")]
        public string BetSplitId { get; set; }
    }
}
