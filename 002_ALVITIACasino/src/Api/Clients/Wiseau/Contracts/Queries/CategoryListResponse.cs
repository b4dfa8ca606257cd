/*
 * Data contract for the categories reply, returned by both category methods of the client: the
 * categories with their games, the jackpot list, one unrestricted free-credit balance and two
 * further string fields.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ALVITIA.Casino.Api.Clients.Wiseau.Contracts.Queries
{
    [DataContract]
    public class CategoryListResponse
    {
        [DataMember(Name = "Categories")]
        public IList<Category> Categories { get; set; }

        [DataMember(Name = "Jackpots")]
        public IList<Jackpot> Jackpots { get; set; }

        [DataMember(Name = "UnrestrictedFreeCredits")]
        public FreeCreditBalance UnrestrictedFreeCredits { get; set; }

        [DataMember(Name = "fbJWT")]
        public string FbJWT { get; set; }

        [DataMember(Name = "lobbyMatchedGamesFbPath")]
        public string LobbyMatchedGamesFbPath { get; set; }
    }
}
