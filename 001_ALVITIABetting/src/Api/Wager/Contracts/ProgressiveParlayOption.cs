/*
 * One progressive parlay option: a selection count with its odds in true and display form, each of
 * them nullable.
 */
using System.Runtime.Serialization;

namespace ALVITIA.Betting.Api.Wager.Contracts
{
    public class ProgressiveParlayOption
    {
        [DataMember(Name = "numberOfSelections")]
        public int? NumberOfSelections { get; set; }

        [DataMember(Name = "trueOdds")]
        public decimal? TrueOdds { get; set; }

        [DataMember(Name = "displayOdds")]
        public string DisplayOdds { get; set; }
    }
}
