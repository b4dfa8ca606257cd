/*
 * Serializable per-user state of one bonus offer trigger group: its id, completion and recurrent
 * counts, whether the current recurrent period is complete, and the progress details of each
 * trigger in the group.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ALVITIA.Gaming.Api.MissionsApi
{
    [DataContract]
    public class UserTriggerGroupDetails
    {
        [DataMember(Name = "bonusOfferTriggerGroupId")]
        public int BonusOfferTriggerGroupId { get; set; }

        [DataMember(Name = "completionCount")]
        public int CompletionCount { get; set; }

        [DataMember(Name = "recurrentCount")]
        public int RecurrentCount { get; set; }

        [DataMember(Name = "currentRecurrentPeriodCompleted")]
        public bool CurrentRecurrentPeriodCompleted { get; set; }

        [DataMember(Name = "userTriggers")]
        public List<UserTriggerDetails> UserTriggers { get; set; }
    }
}
