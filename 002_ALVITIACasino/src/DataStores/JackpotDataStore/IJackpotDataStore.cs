/*
 * Asynchronous jackpot calls that fetch anonymous and player-auth tokens and opt a player in or
 * out of a jackpot game by Guid; both opt calls return a PlayerOptState.
 */
namespace ALVITIA.Casino.DataStores.JackpotDataStore
{
    using ALVITIA.Casino.Api.Clients.Trove.Contracts;
    using ALVITIA.Casino.Models.Games;
    using ALVITIA.Casino.Services.Pusher.Contracts.MirilorJackpotEvents;
    using System;
    using System.Threading.Tasks;

    public interface IJackpotDataStore
    {
        Task<MiriLorJackpotTokenResponse> GetJackpotAnonymousTokenAsync();

        Task<MiriLorJackpotTokenResponse> GetJackpotPlayerAuthTokenAsync();

        Task<PlayerOptState> OptInPlayerToJackpotGameAsync(Guid gameId);

        Task<PlayerOptState> OptOutPlayerToJackpotGameAsync(Guid gameId);
    }
}
