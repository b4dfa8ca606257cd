/*
 * Serializable per-user progress on one bonus offer trigger: the trigger id, a cumulative value
 * kept as a string, and a set of distinct string values.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ALVITIA.Gaming.Api.MissionsApi
{
    [DataContract]
    public class UserTriggerDetails
    {
        [DataMember(Name = "bonusOfferTriggerId")]
        public int BonusOfferTriggerId { get; set; }

        [DataMember(Name = "userCumulativeValue")]
        public string UserCumulativeValue { get; set; }

        [DataMember(Name = "userDistinctValues")]
        public HashSet<string> UserDistinctValues { get; set; }
    }
}
