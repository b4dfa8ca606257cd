/*
 * Names a restriction type and the selection ids it covers, plain and progressive parlay, held as
 * strings rather than Selection objects.
 */
using System.Runtime.Serialization;

namespace ALVITIA.Betting.Api.Wager.Contracts
{
    [DataContract]
    public class CombinabilityRestriction
    {
        [DataMember(Name = "selections")]
        public string[] Selections { get; set; }

        [DataMember(Name = "selectionsForProgressiveParlay")]
        public string[] SelectionsForProgressiveParlay { get; set; }

        [DataMember(Name = "restrictionType")]
        public string RestrictionType { get; set; }
    }
}
