/*
 * Data contract for a betslip outcome, carrying its odds in several formats and its event.
 * Equality and hashing use only Id, so two outcomes with the same Id count as one in sets and
 * dictionary keys even if their odds differ.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ALVITIA.Gaming.Api.Betslip
{
    [DataContract]
    public class Outcome
    {
        [DataMember(Name = "id")]
        public string Id { get; set; }

        [DataMember(Name = "betOfferId")]
        public long BetOfferId { get; set; }

        [DataMember(Name = "americanOdds")]
        public string AmericanOdds { get; set; }

        [DataMember(Name = "decimalOdds")]
        public string DecimalOdds { get; set; }

        [DataMember(Name = "fractionalOdds")]
        public string FractionalOdds { get; set; }

        [DataMember(Name = "odds")]
        public long Odds { get; set; }

        [DataMember(Name = "eventId")]
        public string EventId { get; set; }

        [DataMember(Name = "event")]
        public string Event { get; set; }

        [DataMember(Name = "description")]
        public List<string> Description { get; set; }

        public override bool Equals(object obj)
        {
            // A null argument or another type gives false. Two outcomes whose Ids are both null
            // are equal.
            return obj is Outcome other && other.Id == Id;
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // The constant is 17 × 23 = 391, so a null Id hashes to 391. unchecked lets the
                // addition wrap instead of throwing.
                return 17 * 23 + (Id?.GetHashCode() ?? 0);
            }
        }
    }
}
