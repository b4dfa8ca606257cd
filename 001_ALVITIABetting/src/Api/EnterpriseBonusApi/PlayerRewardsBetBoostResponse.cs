/*
 * Data contract for the bet boost part of a player-rewards response: the bonus's external name,
 * its terms and conditions, and its per-combination percentages, each under a camel-case member
 * name.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using ALVITIA.Betting.Api.Wager.Contracts;
using ALVITIA.Betting.Utilities;

namespace ALVITIA.Betting.Api.EnterpriseBonusApi
{
    [DataContract]
    public class PlayerRewardsBetBoostResponse
    {
        [DataMember(Name = "bonusExternalName")]
        public string BonusExternalName { get; set; }

        [DataMember(Name = "termsAndConditions")]
        public string TermsAndConditions { get; set; }

        [DataMember(Name = "combinationPercentages")]
        public List<CombinationPercentage> CombinationPercentages { get; set; }
    }
}
