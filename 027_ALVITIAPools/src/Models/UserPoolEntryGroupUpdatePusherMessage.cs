/*
 * Data contract for an update message pairing a pool's results for the user with a leaderboard
 * list of entry results.
 */
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace ALVITIA.Pools.Models
{
    [DataContract]
    public class UserPoolEntryGroupUpdatePusherMessage
    {
        [DataMember(Name = "poolResults")]
        public UserPoolUpdate PoolResults { get; set; }
        [DataMember(Name = "leaderboard")]
        public List<EntryResults> Leaderboard { get; set; }
    }
}
