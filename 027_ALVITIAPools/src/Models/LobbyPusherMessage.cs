/*
 * Serialized lobby update for one pool, identified by poolKey, carrying its entry count, prize
 * pool amount and whether it is open for entry.
 */
using System.Runtime.Serialization;

namespace ALVITIA.Pools.Models
{
    [DataContract]
    public class LobbyPusherMessage
    {
        [DataMember (Name = "poolKey")]
        public string PoolKey { get; set; }

        [DataMember (Name = "entryCount")]
        public long EntryCount { get; set; }

        [DataMember (Name = "prizePool")]
        public double PrizePool { get; set;}

        [DataMember (Name = "openForEntry")]
        public bool OpenForEntry { get; set; }
    }
}
