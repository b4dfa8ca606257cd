/*
 * Contract for posting a user's play-mode change, with success reported as a boolean.
 */
using System.Threading.Tasks;
using ALVITIA.Casino.Api.Clients.CasinoGames.Contracts;

namespace ALVITIA.Casino.Api.Clients.CasinoGames
{
    public interface ICasinoGamesApiClient
    {
        Task<bool> PostPlayModeChangeAsync(UserPlayModeCommand command);
    }
}
