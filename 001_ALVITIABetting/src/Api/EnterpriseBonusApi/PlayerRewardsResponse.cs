/*
 * Data contract for a player-rewards response, holding PlayerBonus entries under the member name
 * playerRewards.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using ALVITIA.Betting.Utilities;

namespace ALVITIA.Betting.Api.EnterpriseBonusApi
{
    [DataContract]
    public class PlayerRewardsResponse
    {
        [DataMember(Name = "playerRewards")]
        public List<PlayerBonus> PlayerRewards { get; set; }
    }
}
