/*
 * Maps a rewards payload onto typed arrays by the JSON key names in each DataMember attribute.
 * Four arrays hold Reward entries and two hold numeric event and event group ids.
 */
using System.Runtime.Serialization;

namespace ALVITIA.Betting.Api.KambiPlayerApi.Contracts
{
    [DataContract]
    public class AllPunterRewards
    {
        [DataMember(Name = "rewards")]
        public Reward[] Rewards { get; set; }

        [DataMember(Name = "pendingRewards")]
        public Reward[] PendingRewards { get; set; }

        [DataMember(Name = "groupRewards")]
        public Reward[] GroupRewards { get; set; }

        [DataMember(Name = "implicitGroupRewards")]
        public Reward[] ImplicitGroupRewards { get; set; }

        /// <summary>
        /// A key missing from the payload leaves its array null rather than empty, so readers need
        /// to check for null.
        /// </summary>
        [DataMember(Name = "eventIds")]
        public long[] EventIds { get; set; }

        [DataMember(Name = "eventGroupIds")]
        public long[] EventGroupIds { get; set; }
    }
}
