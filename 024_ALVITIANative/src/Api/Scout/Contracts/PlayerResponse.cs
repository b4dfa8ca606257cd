/*
 * Wrapper whose single player member is unwrapped by ScoutApiClient.GetPlayerInfo.
 */
using System.Runtime.Serialization;

namespace ALVITIA.Native.Api.Scout.Contracts
{
    [DataContract]
    public class PlayerResponse
    {
        [DataMember(Name = "player")]
        public Player Player { get; set; }
    }
}
