/*
 * The launch target, game or lobby; the EnumMember values fix the serialized names.
 */
using System.Runtime.Serialization;

namespace ALVITIA.Casino.Api.Clients.Wiseau.Contracts.Queries
{
    [DataContract]
    public enum GameLaunchType
    {
        [EnumMember(Value = "Game")]
        Game = 0,

        [EnumMember(Value = "Lobby")]
        Lobby = 1,
    }
}
