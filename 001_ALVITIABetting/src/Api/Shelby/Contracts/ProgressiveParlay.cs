/*
 * Describes one step of a progressive parlay: the selection count, returns, display odds and true
 * odds. The numeric members are non-nullable, so missing keys give 0, and ShelbyBet holds an array
 * of these steps.
 */
using System.Runtime.Serialization;

namespace ALVITIA.Betting.Api.Shelby.Contracts
{
    [DataContract]
    public class ProgressiveParlay
    {
        [DataMember(Name = "numberOfSelections")]
        public int NumberOfSelections { get; set; }

        [DataMember(Name = "returns")]
        public decimal Returns { get; set; }

        [DataMember(Name = "displayOdds")]
        public string DisplayOdds { get; set; }

        [DataMember(Name = "trueOdds")]
        public decimal TrueOdds { get; set; }
    }
}
