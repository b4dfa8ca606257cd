/*
 * Request body for jackpot opt-in and opt-out calls, naming the target game.
 */
using System;
using System.Runtime.Serialization;

namespace ALVITIA.Casino.Api.Clients.Trove.Contracts
{
    [DataContract]
    public class PlayerJackpotOptRequest
    {
        [DataMember(Name = "GameId")]
        public Guid GameId { get; set; }
    }
}
