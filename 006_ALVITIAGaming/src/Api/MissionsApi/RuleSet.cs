/*
 * Wraps the reward templates list under the rewardTemplates key; the list stays null when that key
 * is absent.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ALVITIA.Gaming.Api.MissionsApi
{
    [DataContract]
    public class RuleSet
    {
        [DataMember(Name = "rewardTemplates")]
        public List<RewardTemplate> RewardTemplates { get; set; }
    }
}
