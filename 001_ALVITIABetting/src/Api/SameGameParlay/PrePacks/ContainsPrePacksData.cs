/*
 * Data-contract shapes for a response that reports, for each RosettaPlayer Id, whether that player
 * has pre-packs. ContainsPrePacksData wraps Data, which holds the RosettaPlayers list.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ALVITIA.Betting.Api.SameGameParlay.PrePacks
{
    [DataContract]
    public class ContainsPrePacksData
    {
        [DataMember(Name = "Data")]
        public RosettaPlayersContainsPrePacksData Data { get; set; } 
    }

    [DataContract]
    public class RosettaPlayersContainsPrePacksData
    {
        [DataMember(Name = "RosettaPlayers")]
        public List<RosettaPlayer> RosettaPlayers { get; set; } 
    }

    [DataContract]
    public class RosettaPlayer
    {
        [DataMember(Name = "Id")]
        public string Id { get; set; } 
        /// <summary>
        /// Only this flag is carried; no pre-pack content comes with the player.
        /// </summary>
        [DataMember(Name = "HasPrePacks")]
        public bool HasPrePacks { get; set; } 
    }
}
