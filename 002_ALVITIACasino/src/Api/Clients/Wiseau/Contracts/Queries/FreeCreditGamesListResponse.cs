/*
 * Data contract for the reply of both free-credit game routes: usable and upcoming games,
 * unrestricted free credits in three shapes (accounts, currency balances, dated balances),
 * jackpots and two further strings.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ALVITIA.Casino.Api.Clients.Wiseau.Contracts.Queries
{
    [DataContract]
    public class FreeCreditGamesListResponse
    {
        /// <summary>
        /// Games is filled from the FreeCreditUsableGames wire field, not from one named Games.
        /// </summary>
        [DataMember(Name = "FreeCreditUsableGames")]
        public IEnumerable<Game> Games { get; set; }

        [DataMember(Name = "FreeCreditUpcomingGames")]
        public IEnumerable<Game> UpcomingGames { get; set; }

        [DataMember(Name = "UnrestrictedFreeCreditAccounts")]
        public IEnumerable<FreeCreditAccount> UnrestrictedFreeCreditAccounts { get; set; }

        /// <summary>
        /// Unlike the single UnrestrictedFreeCreditBalance on Game, this is a sequence of them.
        /// </summary>
        [DataMember(Name = "UnrestrictedFreeCreditBalance")]
        public IEnumerable<UnrestrictedFreeCreditBalance> UnrestrictedFreeCreditBalance { get; set; }

        [DataMember(Name = "UnrestrictedFreeCredits")]
        public IEnumerable<FreeCreditBalance> UnrestrictedFreeCredits { get; set; }

        [DataMember(Name = "Jackpots")]
        public IList<Jackpot> Jackpots { get; set; }

        [DataMember(Name = "fbJWT")]
        public string FbJWT { get; set; }

        [DataMember(Name = "lobbyMatchedGamesFbPath")]
        public string LobbyMatchedGamesFbPath { get; set; }
    }
}
