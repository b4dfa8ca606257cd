/*
 * Data contract for the recently played games reply: a game list and one unrestricted free-credit
 * balance, shaped like the one in the category reply.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ALVITIA.Casino.Api.Clients.Wiseau.Contracts.Queries
{
    [DataContract]
    public class GameListResponse
    {
        [DataMember(Name = "Games")]
        public IList<Game> Games { get; set; }

        [DataMember(Name = "UnrestrictedFreeCredits")]
        public FreeCreditBalance UnrestrictedFreeCredits { get; set; }
    }
}
