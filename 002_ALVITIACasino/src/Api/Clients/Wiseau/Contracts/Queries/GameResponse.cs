/*
 * Data contract wrapping the single Game returned by the client's GetGameAsync overloads.
 */
using System.Runtime.Serialization;

namespace ALVITIA.Casino.Api.Clients.Wiseau.Contracts.Queries
{
    [DataContract]
    public class GameResponse
    {
        [DataMember(Name = "Game")]
        public Game Game { get; set; }
    }
}
