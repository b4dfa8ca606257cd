/*
 * Contract for jackpot tokens, either anonymous or player-authenticated, and for opting the player
 * in or out of a jackpot game identified by a Guid, returning the player's opt state.
 */
using System;
using System.Threading.Tasks;
using ALVITIA.Casino.Api.Clients.Trove.Contracts;
using ALVITIA.Casino.Services.Pusher.Contracts.MirilorJackpotEvents;

namespace ALVITIA.Casino.Api.Clients.Trove
{
    public interface ITroveApiClient
    {
        Task<MiriLorJackpotTokenResponse> GetJackpotAnonymousTokenAsync();
        Task<MiriLorJackpotTokenResponse> GetJackpotPlayerAuthTokenAsync();
        Task<PlayerOptState> OptInPlayerToJackpotGameAsync(Guid gameId);
        Task<PlayerOptState> OptOutPlayerToJackpotGameAsync(Guid gameId);
    }
}
